/*
 * Hosts the main window's event handlers and links the controls to the serial device through
 * MsgCreator (outgoing requests), SerialQueue (replies) and MySerialPort (port state). User
 * actions hand one or more requests to MsgCreator and usually follow them with a read-back of the
 * affected values. Two timers drive the rest. The 80 ms timer dispatches replies into _deviceData
 * and refreshes the matching controls. The 800 ms timer flushes the log, polls diagnosis and
 * tracks the online state, and the controls only become interactive once a connection is seen. The
 * selected COM port name is kept in the current user's registry between runs.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.Win32;
using DorsaZo.Properties;
using MireRia;

namespace DorsaZo
{
    /// <summary>
    ///     Hauptklasse der GUI-Umgebung.
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// One bitmap per status colour, shared by all indicator boxes. Because each status always
        /// yields this same cached object, GuiSetPictureBoxColor can compare images by reference.
        /// </summary>
        private static readonly Dictionary<Constants.StatusType, System.Drawing.Bitmap>
            _statusBitmaps =
                new Dictionary<Constants.StatusType, System.Drawing.Bitmap>
                {
                    {Constants.StatusType.Green, Resources.RecGruen},
                    {Constants.StatusType.Red, Resources.RecRot},
                    {Constants.StatusType.None, Resources.RecGrau}
                };

        /// <summary>
        /// Client-side copy of everything read from the device. ResetAllToUndefined replaces it
        /// wholesale, and all Gui* update methods read from it.
        /// </summary>
        private DeviceData _deviceData = new DeviceData();

        /// <summary>
        /// Connection state seen on the previous diagnosis tick, so CheckOnlineCondition reacts
        /// only to changes. It starts false, so the first tick that sees a connection triggers
        /// SetOnlineStateOn.
        /// </summary>
        private bool _lastOnlineState;

        /// <summary>
        ///     Konstruktor.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        ///     Loading stuff.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // Runs first so the window shrinks before anything else is laid out.
            HideDebugOutputs();
            Text = Constants.AppName;
            // Selecting the initial port raises SelectedIndexChanged, which stores the name and
            // initialises MySerialPort with it.
            FillComSelector();
            ResetAllToUndefined();
            GuiScaleTrackbar();
            // Controls stay locked until the status timer sees a connection and calls
            // SetOnlineStateOn.
            GuiSetInteractive(false);
        }

        private void HideDebugOutputs()
        {
            RequestDiag_CheckBox.Visible = false;
            StatusMsg_TextBox.Visible = false;
            Debug_GroupBox.Visible = false;
            // Removes the debug group's height from the window, so the hidden panel leaves no
            // empty space at the bottom.
            Size = new System.Drawing.Size(Size.Width, Size.Height - Debug_GroupBox.Size.Height);
        }

        private void FillComSelector()
        {
            // Fill combobox
            string[] comPortNames = SerialPort.GetPortNames();
            GuiFillComportSelector(comPortNames);

            // Initial selection
            InitialSelectPort();
        }

        /// <summary>
        /// Prefers the port remembered in the registry if it is still present. Otherwise it takes
        /// index 0, which is the "NONE" entry added by GuiFillComportSelector.
        /// </summary>
        private void InitialSelectPort()
        {
            var portNameFromRegistry = GetPortnameFromRegistry();
            if (ComPort_ComboBox.Items.Contains(portNameFromRegistry))
            {
                ComPort_ComboBox.SelectedItem = portNameFromRegistry;
            }
            else if (ComPort_ComboBox.Items.Count > 0)
            {
                ComPort_ComboBox.SelectedIndex = 0;
            }
        }

        private string GetPortnameFromRegistry()
        {
            // Same text as the placeholder entry in the combo box, so a missing registry key
            // selects "NONE".
            var defaultPortName = "NONE";
            var key = Registry.CurrentUser.OpenSubKey(Constants.RegistryKey);
            if (key == null)
            {
                return defaultPortName;
            }
            // Reads the "ComPort" value written by StorePortnameToRegistry and casts it to a
            // string.
            defaultPortName = (string)key.GetValue("ComPort");
            key.Close();
            return defaultPortName;
        }

        private void StorePortnameToRegistry(string PortName)
        {
            // CreateSubKey opens the key or creates it when absent, so the first save also works.
            var key = Registry.CurrentUser.CreateSubKey(Constants.RegistryKey);
            key.SetValue("ComPort", PortName);
            key.Close();
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            using (var yesNoBox = new FormYesNoBox("Anwendung beenden?"))
            {
                yesNoBox.ShowDialog(this);
                // Only an explicit No keeps the window open; any other result lets it close and
                // shuts the port down.
                if (yesNoBox.DlgResult == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
            MySerialPort.Exit();
        }

        private void ÜberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var aboutBox = new FormAboutBox())
            {
                aboutBox.ShowDialog(this);
            }
        }

        private void BeendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void UpdateOnlineSigns()
        {
            // Both states are read once per tick. Port open and device connected are shown
            // separately, green for true and red for false.
            var isPortOpen = MySerialPort.IsPortOpen();
            var isConnected = MySerialPort.IsConnected();
            GuiSetPictureBoxColor(PortOpen_PictureBox,
                isPortOpen ? Constants.StatusType.Green : Constants.StatusType.Red);
            GuiSetPictureBoxColor(Connection_PictureBox,
                isConnected ? Constants.StatusType.Green : Constants.StatusType.Red);
        }

        /// <summary>
        /// Fires every 800 ms. The log is always flushed, but the diagnosis polling only runs while
        /// RequestDiag_CheckBox is checked. That box starts checked and is hidden at load.
        /// </summary>
        private void ExternalStatusFast_Timer_Tick(object sender, EventArgs e)
        {
            UpdateLog();
            if (!RequestDiag_CheckBox.Checked)
            {
                return;
            }
            UpdateOnlineSigns();
            CheckOnlineCondition();
            // The diagnosis reply is handled by HandleDiagMessage on a later 80 ms tick, not here.
            MsgCreator.Add_GetDiagnosis();
        }

        private void ReadSerialQueue_Timer_Tick(object sender, EventArgs e)
        {
            // Each call handles at most one reply, so two calls per 80 ms tick drain up to two
            // replies.
            HandleReceivedMessages();
            HandleReceivedMessages();
        }

        private void ResetAllToUndefined()
        {
            // A fresh DeviceData holds the defaults. GuiUpdateView then shows them and the
            // indicators turn grey.
            _deviceData = new DeviceData();
            GuiUpdateView();
            GuiSetStatusIndicatorsUndefined();
        }

        /// <summary>
        /// Queues a full read of the device: firmware, serial, model, series and R value, then
        /// memory slots 0 to 4.
        /// </summary>
        private static void SyncAll()
        {
            MsgCreator.Add_GetFirmware();
            MsgCreator.Add_GetSerial();
            MsgCreator.Add_GetModel();
            MsgCreator.Add_GetSeries();
            MsgCreator.Add_GetRValue();
            for (var i = 0; i < 5; i++)
            {
                MsgCreator.Add_GetFromMem(i);
            }
        }

        /// <summary>
        ///     Queue abarbeiten.
        /// </summary>
        private void HandleReceivedMessages()
        {
            // An empty queue is not an error; the tick simply does nothing.
            if (SerialQueue.GetRecQueueSize() == 0)
            {
                return;
            }
            var receivedPackage = SerialQueue.GetReceiveMessage();
            // Replies are matched by the id of the request that produced them (MsgSnd), not by the
            // received message. An id with no case is taken from the queue and ignored.
            switch (receivedPackage.MsgSnd.Id)
            {
                case MsgConstants.GET_PD_DIAG:
                    HandleDiagMessage(receivedPackage);
                    break;
                case MsgConstants.GET_PD_FWVER:
                    {
                        _deviceData._fw_Version = receivedPackage.MsgRec.GetValueFromDataBytes();
                        GuiUpdateFirmwareVersion();
                    }
                    break;
                case MsgConstants.GET_PD_SERIAL:
                    {
                        _deviceData._serialNumber = receivedPackage.MsgRec.GetValueFromDataBytes();
                        GuiUpdateSerialNumber();
                    }
                    break;
                case MsgConstants.GET_PD_MODEL:
                    {
                        _deviceData._modelNumber = receivedPackage.MsgRec.GetValueFromDataBytes();
                        GuiUpdateModelNumber();
                    }
                    break;
                case MsgConstants.GET_PD_STORE1:
                    {
                        // Slot indexes 0 to 4 correspond to the buttons and text boxes numbered #1
                        // to #5.
                        _deviceData._storedVal[0] = receivedPackage.MsgRec.GetValueFromDataBytes();
                        GuiUpdateMemTextboxes();
                    }
                    break;
                case MsgConstants.GET_PD_STORE2:
                    {
                        _deviceData._storedVal[1] = receivedPackage.MsgRec.GetValueFromDataBytes();
                        GuiUpdateMemTextboxes();
                    }
                    break;
                case MsgConstants.GET_PD_STORE3:
                    {
                        _deviceData._storedVal[2] = receivedPackage.MsgRec.GetValueFromDataBytes();
                        GuiUpdateMemTextboxes();
                    }
                    break;
                case MsgConstants.GET_PD_STORE4:
                    {
                        _deviceData._storedVal[3] = receivedPackage.MsgRec.GetValueFromDataBytes();
                        GuiUpdateMemTextboxes();
                    }
                    break;
                case MsgConstants.GET_PD_STORE5:
                    {
                        _deviceData._storedVal[4] = receivedPackage.MsgRec.GetValueFromDataBytes();
                        GuiUpdateMemTextboxes();
                    }
                    break;
                case MsgConstants.GET_PD_SERIES:
                    HandleSeriesMessage(receivedPackage);
                    break;
                case MsgConstants.GET_PD_RVALUE:
                    HandleRValMessage(receivedPackage);
                    break;
            }
        }

        private void HandleDiagMessage(MsgPair msgPair)
        {
            // Data byte 2 carries the status bits, and each bit colours one indicator.
            GuiSetStatusIndicatorsFromByte(msgPair.MsgRec.GetDataByte2());
            if ((msgPair.MsgRec.GetDataByte2() & MsgConstants.STATUSBIT_PAR_CHA) != 0)
            {
                // When PAR_CHA is set, data byte 1 names the command that changed device data, so
                // only that data is read again.
                var callback = msgPair.MsgRec.GetDataByte1();
                Logger.AddLogLine("STATUSBIT_PAR_CHA is active. Callback is 0x" + callback.ToString("X"));
                switch (callback)
                {
                        //Some data for the gui changed, so get it
                    case MsgConstants.SET_PD_RVALUE:
                    // A value change and a series change both trigger a re-read of series and
                    // value, since either can affect the other.
                    case MsgConstants.SET_PD_SERIES:
                        MsgCreator.Add_GetSeries();
                        MsgCreator.Add_GetRValue();
                        break;
                    case MsgConstants.CMD_PD_STORE1:
                        MsgCreator.Add_GetFromMem(0);
                        break;
                    case MsgConstants.CMD_PD_STORE2:
                        MsgCreator.Add_GetFromMem(1);
                        break;
                    case MsgConstants.CMD_PD_STORE3:
                        MsgCreator.Add_GetFromMem(2);
                        break;
                    case MsgConstants.CMD_PD_STORE4:
                        MsgCreator.Add_GetFromMem(3);
                        break;
                    case MsgConstants.CMD_PD_STORE5:
                        MsgCreator.Add_GetFromMem(4);
                        break;
                }
            }
        }

        private void HandleSeriesMessage(MsgPair msgPair)
        {
            var series = msgPair.MsgRec.GetValueFromDataBytes();
            // The received number is cast directly to the RStep enum.
            _deviceData._rVal.SeriesType = (RSeries.RStep) series;
            GuiUpdateRadioButtons();
            // The trackbar must be rescaled to the new series before its value is set, because
            // TrackBar rejects a Value outside Minimum..Maximum.
            GuiScaleTrackbar();
            GuiUpdateTrackbarValue();
            GuiUpdateRValue();
        }

        private void HandleRValMessage(MsgPair msgPair)
        {
            var rVal = msgPair.MsgRec.GetValueFromDataBytes();
            // Only the value changes here; the trackbar is repositioned from the step that _rVal
            // now holds.
            _deviceData._rVal.Value = rVal;
            GuiUpdateTrackbarValue();
            GuiUpdateRValue();
        }

        private void CheckOnlineCondition()
        {
            // Acts only on transitions. Going offline resets and locks the GUI; coming online
            // unlocks it and reads everything once.
            if (!MySerialPort.IsConnected())
            {
                if (_lastOnlineState)
                {
                    SetOnlineStateOff();
                }
            }
            else
            {
                if (!_lastOnlineState)
                {
                    SetOnlineStateOn();
                }
            }
        }

        private void SetOnlineStateOff()
        {
            // Order: data reset and controls locked before the flag is cleared, so the next
            // connected tick starts a fresh sync.
            ResetAllToUndefined();
            GuiSetInteractive(false);
            _lastOnlineState = false;
        }

        private void SetOnlineStateOn()
        {
            GuiSetInteractive(true);
            // Controls are unlocked before the read requests are queued, so replies fill controls
            // that are already enabled.
            SyncAll();
            _lastOnlineState = true;
        }

        private void ComPort_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The choice is saved first, then the GUI goes offline and the port is re-initialised.
            // The next status tick that sees a connection resynchronises everything.
            var selectedPort = ComPort_ComboBox.SelectedItem.ToString();
            StorePortnameToRegistry(selectedPort);

            SetOnlineStateOff();
            MySerialPort.Init(selectedPort);
        }

        /// <summary>
        /// Fires while dragging and also whenever code sets the trackbar Value. It only updates the
        /// local step and the text box; nothing is sent until MouseUp.
        /// </summary>
        private void RVal_trackBar_ValueChanged(object sender, EventArgs e)
        {
            // Actual value calculation
            _deviceData._rVal.currentStep = (uint) RVal_trackBar.Value;
            GuiUpdateRValue();
        }

        private void RValue_TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SubmitEnteredRValue();
                // SuppressKeyPress keeps Enter from reaching KeyPress and from producing the beep.
                e.Handled = true; // Handling done
                e.SuppressKeyPress = true; // No beep
            }
        }

        /// <summary>
        /// Shared by Enter, Leave and trackbar MouseUp. It parses the text box, so after a drag it
        /// sends the value that ValueChanged just wrote there.
        /// </summary>
        private void SubmitEnteredRValue()
        {
            uint enteredValue;
            // Empty or unparsable text, for example a pasted "12a", fails TryParse. The box is
            // then restored from _rVal and nothing is sent.
            if (!uint.TryParse(RValue_TextBox.Text, out enteredValue))
            {
                GuiUpdateRValue();
                return;
            }
            _deviceData._rVal.Value = enteredValue;
            GuiUpdateTrackbarValue();
            // Shows what _rVal holds after the assignment, not the typed text.
            GuiUpdateRValue();
            MsgCreator.Add_SetRValue(_deviceData._rVal.Value); //set mcu value
        }

        /// <summary>
        /// Control characters pass so Backspace and clipboard shortcuts still work. MaxLength 7
        /// caps the input at 9999999.
        /// </summary>
        private void RValue_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace are "legal" chars
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void RValue_TextBox_Leave(object sender, EventArgs e)
        {
            SubmitEnteredRValue();
        }

        private void RVal_trackBar_MouseUp(object sender, MouseEventArgs e)
        {
            SubmitEnteredRValue();
        }

        private void SaveMem1_button_Click(object sender, EventArgs e)
        {
            // Save, then read the slot back so its text box shows what the device stored.
            MsgCreator.Add_SaveToMem(0);
            MsgCreator.Add_GetFromMem(0);
        }

        private void SaveMem2_button_Click(object sender, EventArgs e)
        {
            MsgCreator.Add_SaveToMem(1);
            MsgCreator.Add_GetFromMem(1);
        }

        private void SaveMem3_button_Click(object sender, EventArgs e)
        {
            MsgCreator.Add_SaveToMem(2);
            MsgCreator.Add_GetFromMem(2);
        }

        private void SaveMem4_button_Click(object sender, EventArgs e)
        {
            MsgCreator.Add_SaveToMem(3);
            MsgCreator.Add_GetFromMem(3);
        }

        private void SaveMem5_button_Click(object sender, EventArgs e)
        {
            MsgCreator.Add_SaveToMem(4);
            MsgCreator.Add_GetFromMem(4);
        }

        private void Plus1StepButton_Click(object sender, EventArgs e)
        {
            // Changes the local value first, moves the trackbar and text box to match, then sends
            // the new value.
            _deviceData._rVal.AddStep(1);
            GuiUpdateTrackbarValue();
            GuiUpdateRValue();
            MsgCreator.Add_SetRValue(_deviceData._rVal.Value); //set mcu value
        }

        private void Minus1StepButton_Click(object sender, EventArgs e)
        {
            _deviceData._rVal.SubtractStep(1);
            GuiUpdateTrackbarValue();
            GuiUpdateRValue();
            MsgCreator.Add_SetRValue(_deviceData._rVal.Value); //set mcu value
        }

        private void MinusXStepsButton_Click(object sender, EventArgs e)
        {
            // The jump size per series comes from Constants.GuiSeriesSteps. This is the same
            // amount the trackbar uses as LargeChange.
            _deviceData._rVal.SubtractStep(Constants.GuiSeriesSteps[_deviceData._rVal.SeriesType]);
            GuiUpdateTrackbarValue();
            GuiUpdateRValue();
            MsgCreator.Add_SetRValue(_deviceData._rVal.Value); //set mcu value
        }

        private void PlusXStepsButton_Click(object sender, EventArgs e)
        {
            _deviceData._rVal.AddStep(Constants.GuiSeriesSteps[_deviceData._rVal.SeriesType]);
            GuiUpdateTrackbarValue();
            GuiUpdateRValue();
            MsgCreator.Add_SetRValue(_deviceData._rVal.Value);
        }

        private void LoadMem1_button_Click(object sender, EventArgs e)
        {
            // Loading a slot can change both series and value on the device, so both are read
            // back.
            MsgCreator.Add_LoadFromMem(0);
            MsgCreator.Add_GetSeries();
            MsgCreator.Add_GetRValue();
        }

        private void LoadMem2_button_Click(object sender, EventArgs e)
        {
            MsgCreator.Add_LoadFromMem(1);
            MsgCreator.Add_GetSeries();
            MsgCreator.Add_GetRValue();
        }

        private void LoadMem3_button_Click(object sender, EventArgs e)
        {
            MsgCreator.Add_LoadFromMem(2);
            MsgCreator.Add_GetSeries();
            MsgCreator.Add_GetRValue();
        }

        private void LoadMem4_button_Click(object sender, EventArgs e)
        {
            MsgCreator.Add_LoadFromMem(3);
            MsgCreator.Add_GetSeries();
            MsgCreator.Add_GetRValue();
        }

        private void LoadMem5_button_Click(object sender, EventArgs e)
        {
            MsgCreator.Add_LoadFromMem(4);
            MsgCreator.Add_GetSeries();
            MsgCreator.Add_GetRValue();
        }

        private void Series_radioButton1_Click(object sender, EventArgs e)
        {
            // Only acts when the click leaves this button checked. The GUI is then updated from
            // the read-back, not from the click.
            if (!Series_radioButton1.Checked)
            {
                return;
            }
            // The radio handlers hang off Click, so the programmatic Checked changes in
            // GuiUpdateRadioButtons do not send the series again.
            MsgCreator.Add_SetSeries(RSeries.RStep.Ohm);
            MsgCreator.Add_GetSeries();
            MsgCreator.Add_GetRValue();
        }

        private void Series_radioButton2_Click(object sender, EventArgs e)
        {
            if (!Series_radioButton2.Checked)
            {
                return;
            }
            MsgCreator.Add_SetSeries(RSeries.RStep.E12);
            MsgCreator.Add_GetSeries();
            MsgCreator.Add_GetRValue();
        }

        private void Series_radioButton3_Click(object sender, EventArgs e)
        {
            if (!Series_radioButton3.Checked)
            {
                return;
            }
            MsgCreator.Add_SetSeries(RSeries.RStep.E24);
            MsgCreator.Add_GetSeries();
            MsgCreator.Add_GetRValue();
        }

        private void Series_radioButton4_Click(object sender, EventArgs e)
        {
            if (!Series_radioButton4.Checked)
            {
                return;
            }
            MsgCreator.Add_SetSeries(RSeries.RStep.E48);
            MsgCreator.Add_GetSeries();
            MsgCreator.Add_GetRValue();
        }

        private void Series_radioButton5_Click(object sender, EventArgs e)
        {
            if (!Series_radioButton5.Checked)
            {
                return;
            }
            MsgCreator.Add_SetSeries(RSeries.RStep.E96);
            MsgCreator.Add_GetSeries();
            MsgCreator.Add_GetRValue();
        }

        private void AutoDetect_Button_Click(object sender, EventArgs e)
        {
            // Goes offline and locks port selection so the user cannot switch ports while probing.
            SetOnlineStateOff();
            GuiEnableComPort(false);
            MySerialPort.Exit();
            // Index 0 is "NONE". If the selection changes, the handler stores "NONE" and
            // initialises with it, which stays in place when no device answers.
            ComPort_ComboBox.SelectedIndex = 0;
            var comPortNames = SerialPort.GetPortNames();
            foreach (var portName in comPortNames)
            {
                // Each port gets its own searcher. The loop waits until the search ends before
                // checking the result.
                var finder = new MySerialPortSearcher();
                finder.StartSearch(portName);
                while (!finder.HasEnded())
                {
                    //Warten, dass die Suche zu ende ist
                }
                if (!finder.FoundDevice())
                {
                    continue;
                }
                if (!ComPort_ComboBox.Items.Contains(finder.GetPortName()))
                {
                    ComPort_ComboBox.Items.Add(finder.GetPortName());
                }
                // Selecting the found port raises SelectedIndexChanged, which saves it to the
                // registry and initialises MySerialPort. The first port that answers wins.
                ComPort_ComboBox.SelectedItem = finder.GetPortName();
                Logger.AddLogLine("AutoDetect: Found " + finder.GetPortName());
                break;
            }
            GuiEnableComPort(true);
        }

        private void SaveStartup_Button_Click(object sender, EventArgs e)
        {
            // Sends a single request; no read-back follows.
            MsgCreator.Add_SaveStartup();
        }
    }
}
