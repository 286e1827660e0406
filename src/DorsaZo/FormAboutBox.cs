/*
 * About dialog showing the application name and the running assembly's version, closed by its
 * single OK button.
 */
namespace DorsaZo
{
  using System;
  using System.Windows.Forms;

  public class FormAboutBox : Form
  {
    private System.Windows.Forms.Button Button_OK;
    private System.Windows.Forms.Label InfoLabel;

    #region construction / initialization

    public FormAboutBox()
    {
      InitializeComponent();

      // The version is read at runtime from the assembly defining this form and replaces the
      // designer placeholder text.
      InfoLabel.Text = Constants.AppName + Environment.NewLine + "Version " + GetType().Assembly.GetName().Version;
      StartPosition = FormStartPosition.CenterParent;
    }

    #endregion construction / initialization

    #region event handler

    private void Button_OK_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    #endregion event handler

    #region designer

    /// <summary>
    /// Button_OK is both AcceptButton and CancelButton, so Enter and Escape also run its Click
    /// handler and close the dialog.
    /// </summary>
    private void InitializeComponent()
    {
      this.Button_OK = new System.Windows.Forms.Button();
      this.InfoLabel = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // Button_OK
      // 
      this.Button_OK.Location = new System.Drawing.Point(105, 72);
      this.Button_OK.Name = "Button_OK";
      this.Button_OK.Size = new System.Drawing.Size(75, 23);
      this.Button_OK.TabIndex = 0;
      this.Button_OK.Text = "OK";
      this.Button_OK.UseVisualStyleBackColor = true;
      this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
      // 
      // InfoLabel
      // 
      this.InfoLabel.Location = new System.Drawing.Point(8, 16);
      this.InfoLabel.Name = "InfoLabel";
      this.InfoLabel.Size = new System.Drawing.Size(272, 40);
      this.InfoLabel.TabIndex = 1;
      this.InfoLabel.Text = "InfoText";
      this.InfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // FormAboutBox
      // 
      this.AcceptButton = this.Button_OK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.Button_OK;
      this.ClientSize = new System.Drawing.Size(284, 104);
      this.Controls.Add(this.InfoLabel);
      this.Controls.Add(this.Button_OK);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormAboutBox";
      this.ShowInTaskbar = false;
      this.Text = "Über " + Constants.AppName;
      this.ResumeLayout(false);
    }

    #endregion designer
  }
}
