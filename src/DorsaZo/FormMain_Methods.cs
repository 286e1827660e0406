/*
 * Holds the helpers that copy _deviceData and status bytes into the window's controls. Display is
 * kept one-way: each Gui* method reads the model and writes a control, and never sends anything to
 * the device. GuiUpdateView combines them in an order that keeps the trackbar range valid.
 * Indicator boxes show one of three cached bitmaps, green, red or grey.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DorsaZo.Properties;
using MireRia;

namespace DorsaZo
{
    /// <summary>
    ///     Hauptklasse der GUI-Umgebung.
    /// </summary>
    public partial class FormMain
    {
        private static void GuiSetPictureBoxColor(PictureBox picBox, Constants.StatusType statusType)
        {
            // Reassigns only when the bitmap differs. The images loaded from the form's own
            // resources are other objects, so the first call always replaces them.
            if (picBox.Image != _statusBitmaps[statusType])
            {
                picBox.Image = _statusBitmaps[statusType];
            }
        }

        private void GuiSetStatusIndicatorsFromByte(byte cStatusByte)
        {
            // A clear bit means OK (green) and a set bit red. For example, a byte with only the
            // PAR_CHA bit set leaves VDD_MIN, VDD_MAX and DEV_LIV green and turns PAR_CHA red.
            if ((cStatusByte & MsgConstants.STATUSBIT_VDD_MIN) == 0)
            {
                GuiSetPictureBoxColor(StatusBit_VDD_MIN_PictureBox, Constants.StatusType.Green);
            }
            else
            {
                GuiSetPictureBoxColor(StatusBit_VDD_MIN_PictureBox, Constants.StatusType.Red);
            }
            if ((cStatusByte & MsgConstants.STATUSBIT_VDD_MAX) == 0)
            {
                GuiSetPictureBoxColor(StatusBit_VDD_MAX_PictureBox, Constants.StatusType.Green);
            }
            else
            {
                GuiSetPictureBoxColor(StatusBit_VDD_MAX_PictureBox, Constants.StatusType.Red);
            }
            if ((cStatusByte & MsgConstants.STATUSBIT_DEV_LIV) == 0)
            {
                GuiSetPictureBoxColor(StatusBit_DEV_LIV_PictureBox, Constants.StatusType.Green);
            }
            else
            {
                GuiSetPictureBoxColor(StatusBit_DEV_LIV_PictureBox, Constants.StatusType.Red);
            }
            if ((cStatusByte & MsgConstants.STATUSBIT_PAR_CHA) == 0)
            {
                GuiSetPictureBoxColor(StatusBit_PAR_CHA_PictureBox, Constants.StatusType.Green);
            }
            else
            {
                GuiSetPictureBoxColor(StatusBit_PAR_CHA_PictureBox, Constants.StatusType.Red);
            }
        }

        private void GuiSetStatusIndicatorsUndefined()
        {
            // Grey on all four indicators marks the status as unknown, as used after a reset or
            // disconnect.
            GuiSetPictureBoxColor(StatusBit_VDD_MIN_PictureBox, Constants.StatusType.None);
            GuiSetPictureBoxColor(StatusBit_VDD_MAX_PictureBox, Constants.StatusType.None);
            GuiSetPictureBoxColor(StatusBit_DEV_LIV_PictureBox, Constants.StatusType.None);
            GuiSetPictureBoxColor(StatusBit_PAR_CHA_PictureBox, Constants.StatusType.None);
        }

        /// <summary>
        /// Toggles every control that changes device data. Port selection and Auto-Detect are not
        /// included; GuiEnableComPort handles those.
        /// </summary>
        private void GuiSetInteractive(bool isInteractive)
        {
            Series_radioButton1.Enabled = isInteractive;
            Series_radioButton2.Enabled = isInteractive;
            Series_radioButton3.Enabled = isInteractive;
            Series_radioButton4.Enabled = isInteractive;
            Series_radioButton5.Enabled = isInteractive;
            Minus1StepButton.Enabled = isInteractive;
            Plus1StepButton.Enabled = isInteractive;
            MinusXStepsButton.Enabled = isInteractive;
            PlusXStepsButton.Enabled = isInteractive;
            RVal_trackBar.Enabled = isInteractive;
            RValue_TextBox.Enabled = isInteractive;
            SaveMem1_button.Enabled = isInteractive;
            SaveMem2_button.Enabled = isInteractive;
            SaveMem3_button.Enabled = isInteractive;
            SaveMem4_button.Enabled = isInteractive;
            SaveMem5_button.Enabled = isInteractive;
            LoadMem1_button.Enabled = isInteractive;
            LoadMem2_button.Enabled = isInteractive;
            LoadMem3_button.Enabled = isInteractive;
            LoadMem4_button.Enabled = isInteractive;
            LoadMem5_button.Enabled = isInteractive;
            SaveStartup_Button.Enabled = isInteractive;
        }

        /// <summary>
        ///     Fülle den GUI Combo Box mit COMPorts
        /// </summary>
        /// <param name="data">
        ///     Array mit vorhandenen COM-Ports
        /// </param>
        private void GuiFillComportSelector(string[] data)
        {
            ComPort_ComboBox.Items.Clear();
            // "NONE" always sits at index 0. InitialSelectPort, the registry default and
            // AutoDetect rely on this.
            ComPort_ComboBox.Items.Add("NONE");
            ComPort_ComboBox.Items.AddRange(data);
        }

        private void GuiUpdateView()
        {
            GuiUpdateFirmwareVersion();
            GuiUpdateSerialNumber();
            GuiUpdateModelNumber();
            GuiUpdateRValue();
            // Scaling must come before GuiUpdateTrackbarValue, or the step could fall outside the
            // old Maximum.
            GuiScaleTrackbar();
            GuiUpdateTrackbarValue();
            GuiUpdateMemTextboxes();
            GuiUpdateRadioButtons();
        }

        /// <summary>
        ///     Scale trackbar dependand on serie.
        /// </summary>
        private void GuiScaleTrackbar()
        {
            RVal_trackBar.Minimum = 0;
            // The range is 0 to the series' highest step index, so each trackbar position is one
            // step of the current series.
            RVal_trackBar.Maximum = (int) RSeries.GetMaxIndex(_deviceData._rVal.SeriesType);
            // LargeChange matches the jump of the << and >> buttons for the same series.
            RVal_trackBar.LargeChange = (int) Constants.GuiSeriesSteps[_deviceData._rVal.SeriesType];
        }

        private void GuiUpdateFirmwareVersion()
        {
            FirmwareVersion_TextBox.Text = _deviceData._fw_Version.ToString(CultureInfo.CurrentCulture);
        }

        private void GuiUpdateSerialNumber()
        {
            SerialNumber_TextBox.Text = _deviceData._serialNumber.ToString(CultureInfo.CurrentCulture);
        }

        private void GuiUpdateModelNumber()
        {
            ModelNumber_TextBox.Text = _deviceData._modelNumber.ToString(CultureInfo.CurrentCulture);
        }

        private void GuiUpdateRValue()
        {
            RValue_TextBox.Text = _deviceData._rVal.Value.ToString(CultureInfo.CurrentCulture);
        }

        private void GuiUpdateTrackbarValue()
        {
            // TrackBar throws if this step is outside Minimum..Maximum, so GuiScaleTrackbar must
            // already match the current series. Setting Value raises ValueChanged, which writes
            // the same step back to _rVal.
            RVal_trackBar.Value = (int) _deviceData._rVal.currentStep;
        }

        private void GuiUpdateMemTextboxes()
        {
            Mem1_TextBox.Text = _deviceData._storedVal[0].ToString(CultureInfo.CurrentCulture);
            Mem2_TextBox.Text = _deviceData._storedVal[1].ToString(CultureInfo.CurrentCulture);
            Mem3_TextBox.Text = _deviceData._storedVal[2].ToString(CultureInfo.CurrentCulture);
            Mem4_TextBox.Text = _deviceData._storedVal[3].ToString(CultureInfo.CurrentCulture);
            Mem5_TextBox.Text = _deviceData._storedVal[4].ToString(CultureInfo.CurrentCulture);
        }

        private void GuiUpdateRadioButtons()
        {
            // Exactly one button ends up checked for a known series. A value outside these five
            // would leave none checked.
            Series_radioButton1.Checked = _deviceData._rVal.SeriesType == RSeries.RStep.Ohm;
            Series_radioButton2.Checked = _deviceData._rVal.SeriesType == RSeries.RStep.E12;
            Series_radioButton3.Checked = _deviceData._rVal.SeriesType == RSeries.RStep.E24;
            Series_radioButton4.Checked = _deviceData._rVal.SeriesType == RSeries.RStep.E48;
            Series_radioButton5.Checked = _deviceData._rVal.SeriesType == RSeries.RStep.E96;
        }

        public void UpdateLog()
        {
            // Called every 800 ms. It fills the debug text box even while that box is hidden.
            foreach (var line in Logger.GetLogLines())
            {
                StatusMsg_TextBox.AppendText(line + Environment.NewLine);
            }
        }

        public void GuiEnableComPort(bool isEnabled)
        {
            AutoDetect_Button.Enabled = isEnabled;
            ComPort_ComboBox.Enabled = isEnabled;
        }
    }
}
