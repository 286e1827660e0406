/*
 * A small fixed dialog that shows the text passed to its constructor and records Yes or No in
 * DlgResult when the matching button is clicked, then closes itself. Enter triggers the Yes button
 * as AcceptButton and Escape triggers the No button as CancelButton; with ControlBox off there is
 * no title-bar close button.
 */
namespace DorsaZo
{
  using System;
  using System.Windows.Forms;

  public class FormYesNoBox : Form
  {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button Button_JA;
    private System.Windows.Forms.Button Button_NEIN;
    private System.Windows.Forms.Label InfoLabel;
    /// <summary>
    /// Stays DialogResult.None until a button is clicked, and is separate from Form.DialogResult,
    /// which the No button sets to Cancel.
    /// </summary>
    public DialogResult DlgResult { get; private set; }

    // unused, forces call of ctor with parameter
    // ReSharper disable UnusedMember.Local
    private FormYesNoBox()
    // ReSharper restore UnusedMember.Local
    {

    }

    #region construction / initialization

    public FormYesNoBox(string infoText)
    {
      InitializeComponent();

      // Replaces the designer's placeholder text set in InitializeComponent, so it must run after
      // that call.
      InfoLabel.Text = infoText;
      StartPosition = FormStartPosition.CenterParent;
    }

    #endregion construction / initialization
    
    #region event handler

    private void Button_JA_Click(object sender, EventArgs e)
    {
      this.DlgResult = DialogResult.Yes;
      this.Close();
    }

    private void Button_NEIN_Click(object sender, EventArgs e)
    {
      this.DlgResult = DialogResult.No;
      this.Close();
    }

    #endregion event handler

    #region designer

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormYesNoBox));
      this.Button_JA = new System.Windows.Forms.Button();
      this.Button_NEIN = new System.Windows.Forms.Button();
      this.InfoLabel = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // Button_JA
      // 
      this.Button_JA.Location = new System.Drawing.Point(57, 72);
      this.Button_JA.Name = "Button_JA";
      this.Button_JA.Size = new System.Drawing.Size(75, 23);
      this.Button_JA.TabIndex = 0;
      this.Button_JA.Text = "Ja";
      this.Button_JA.UseVisualStyleBackColor = true;
      this.Button_JA.Click += new System.EventHandler(this.Button_JA_Click);
      // 
      // Button_NEIN
      // 
      this.Button_NEIN.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Button_NEIN.Location = new System.Drawing.Point(153, 72);
      this.Button_NEIN.Name = "Button_NEIN";
      this.Button_NEIN.Size = new System.Drawing.Size(75, 23);
      this.Button_NEIN.TabIndex = 1;
      this.Button_NEIN.Text = "Nein";
      this.Button_NEIN.UseVisualStyleBackColor = true;
      this.Button_NEIN.Click += new System.EventHandler(this.Button_NEIN_Click);
      // 
      // InfoLabel
      // 
      this.InfoLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.InfoLabel.Location = new System.Drawing.Point(8, 24);
      this.InfoLabel.Name = "InfoLabel";
      this.InfoLabel.Size = new System.Drawing.Size(272, 24);
      this.InfoLabel.TabIndex = 2;
      this.InfoLabel.Text = "InfoText";
      this.InfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // FormYesNoBox
      // 
      this.AcceptButton = this.Button_JA;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.Button_NEIN;
      this.ClientSize = new System.Drawing.Size(284, 104);
      this.ControlBox = false;
      this.Controls.Add(this.InfoLabel);
      this.Controls.Add(this.Button_NEIN);
      this.Controls.Add(this.Button_JA);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormYesNoBox";
      this.ShowInTaskbar = false;
      this.Text = "Message Box";
      this.ResumeLayout(false);
    }

    #endregion designer
  }
}
