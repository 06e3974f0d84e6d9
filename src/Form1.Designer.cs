namespace SELLATIX
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelHostAddress = new System.Windows.Forms.Label();
            this.labelHostPort = new System.Windows.Forms.Label();
            this.labelMac = new System.Windows.Forms.Label();
            this.labelAssertPort = new System.Windows.Forms.Label();
            this.textBoxHostAddress = new System.Windows.Forms.TextBox();
            this.textBoxHostPort = new System.Windows.Forms.TextBox();
            this.textBoxMac = new System.Windows.Forms.TextBox();
            this.textBoxAssertPort = new System.Windows.Forms.TextBox();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.buttonClearHistory = new System.Windows.Forms.Button();
            this.buttonKeyboard = new System.Windows.Forms.Button();
            this.checkBoxAssertView = new System.Windows.Forms.CheckBox();
            this.checkBoxSaveHistory = new System.Windows.Forms.CheckBox();
            this.textBoxCommand = new System.Windows.Forms.TextBox();
            this.textBoxOutput = new System.Windows.Forms.TextBox();
            this.textBoxAssert = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelHostAddress
            // 
            this.labelHostAddress.AutoSize = true;
            this.labelHostAddress.Location = new System.Drawing.Point(12, 15);
            this.labelHostAddress.Name = "labelHostAddress";
            this.labelHostAddress.Text = "Host address";
            // 
            // labelHostPort
            // 
            this.labelHostPort.AutoSize = true;
            this.labelHostPort.Location = new System.Drawing.Point(190, 15);
            this.labelHostPort.Name = "labelHostPort";
            this.labelHostPort.Text = "Port";
            // 
            // labelMac
            // 
            this.labelMac.AutoSize = true;
            this.labelMac.Location = new System.Drawing.Point(280, 15);
            this.labelMac.Name = "labelMac";
            this.labelMac.Text = "MAC";
            // 
            // labelAssertPort
            // 
            this.labelAssertPort.AutoSize = true;
            this.labelAssertPort.Location = new System.Drawing.Point(440, 15);
            this.labelAssertPort.Name = "labelAssertPort";
            this.labelAssertPort.Text = "Assert port";
            // 
            // textBoxHostAddress
            // 
            this.textBoxHostAddress.Location = new System.Drawing.Point(90, 12);
            this.textBoxHostAddress.Name = "textBoxHostAddress";
            this.textBoxHostAddress.Size = new System.Drawing.Size(95, 23);
            this.textBoxHostAddress.TabIndex = 1;
            // 
            // textBoxHostPort
            // 
            this.textBoxHostPort.Location = new System.Drawing.Point(220, 12);
            this.textBoxHostPort.Name = "textBoxHostPort";
            this.textBoxHostPort.Size = new System.Drawing.Size(55, 23);
            this.textBoxHostPort.TabIndex = 2;
            // 
            // textBoxMac
            // 
            this.textBoxMac.Location = new System.Drawing.Point(312, 12);
            this.textBoxMac.Name = "textBoxMac";
            this.textBoxMac.Size = new System.Drawing.Size(120, 23);
            this.textBoxMac.TabIndex = 3;
            // 
            // textBoxAssertPort
            // 
            this.textBoxAssertPort.Location = new System.Drawing.Point(505, 12);
            this.textBoxAssertPort.Name = "textBoxAssertPort";
            this.textBoxAssertPort.Size = new System.Drawing.Size(55, 23);
            this.textBoxAssertPort.TabIndex = 4;
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(12, 44);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(90, 25);
            this.buttonConnect.TabIndex = 5;
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // buttonClearHistory
            // 
            this.buttonClearHistory.Location = new System.Drawing.Point(420, 44);
            this.buttonClearHistory.Name = "buttonClearHistory";
            this.buttonClearHistory.Size = new System.Drawing.Size(95, 25);
            this.buttonClearHistory.TabIndex = 8;
            this.buttonClearHistory.Text = "Clear history";
            this.buttonClearHistory.UseVisualStyleBackColor = true;
            this.buttonClearHistory.Click += new System.EventHandler(this.buttonClearHistory_Click);
            // 
            // buttonKeyboard
            // 
            this.buttonKeyboard.Location = new System.Drawing.Point(520, 44);
            this.buttonKeyboard.Name = "buttonKeyboard";
            this.buttonKeyboard.Size = new System.Drawing.Size(80, 25);
            this.buttonKeyboard.TabIndex = 9;
            this.buttonKeyboard.Text = "Keyboard";
            this.buttonKeyboard.UseVisualStyleBackColor = true;
            this.buttonKeyboard.Click += new System.EventHandler(this.buttonKeyboard_Click);
            // 
            // checkBoxAssertView
            // 
            this.checkBoxAssertView.AutoSize = true;
            this.checkBoxAssertView.Location = new System.Drawing.Point(120, 48);
            this.checkBoxAssertView.Name = "checkBoxAssertView";
            this.checkBoxAssertView.TabIndex = 6;
            this.checkBoxAssertView.Text = "Assert view";
            this.checkBoxAssertView.UseVisualStyleBackColor = true;
            this.checkBoxAssertView.CheckedChanged += new System.EventHandler(this.checkBoxAssertView_CheckedChanged);
            // 
            // checkBoxSaveHistory
            // 
            this.checkBoxSaveHistory.AutoSize = true;
            this.checkBoxSaveHistory.Location = new System.Drawing.Point(230, 48);
            this.checkBoxSaveHistory.Name = "checkBoxSaveHistory";
            this.checkBoxSaveHistory.TabIndex = 7;
            this.checkBoxSaveHistory.Text = "Save history";
            this.checkBoxSaveHistory.UseVisualStyleBackColor = true;
            this.checkBoxSaveHistory.CheckedChanged += new System.EventHandler(this.checkBoxSaveHistory_CheckedChanged);
            // 
            // textBoxCommand
            // 
            this.textBoxCommand.Location = new System.Drawing.Point(12, 78);
            this.textBoxCommand.Name = "textBoxCommand";
            this.textBoxCommand.Size = new System.Drawing.Size(748, 23);
            this.textBoxCommand.TabIndex = 0;
            this.textBoxCommand.TextChanged += new System.EventHandler(this.textBoxCommand_TextChanged);
            this.textBoxCommand.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCommand_KeyDown);
            // 
            // textBoxOutput
            // 
            this.textBoxOutput.Location = new System.Drawing.Point(12, 108);
            this.textBoxOutput.Multiline = true;
            this.textBoxOutput.Name = "textBoxOutput";
            this.textBoxOutput.ReadOnly = true;
            this.textBoxOutput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxOutput.Size = new System.Drawing.Size(480, 300);
            this.textBoxOutput.TabIndex = 10;
            // 
            // textBoxAssert
            // 
            this.textBoxAssert.Location = new System.Drawing.Point(500, 108);
            this.textBoxAssert.Multiline = true;
            this.textBoxAssert.Name = "textBoxAssert";
            this.textBoxAssert.ReadOnly = true;
            this.textBoxAssert.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxAssert.Size = new System.Drawing.Size(260, 300);
            this.textBoxAssert.TabIndex = 11;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(772, 420);
            this.Controls.Add(this.textBoxAssert);
            this.Controls.Add(this.textBoxOutput);
            this.Controls.Add(this.textBoxCommand);
            this.Controls.Add(this.checkBoxSaveHistory);
            this.Controls.Add(this.checkBoxAssertView);
            this.Controls.Add(this.buttonKeyboard);
            this.Controls.Add(this.buttonClearHistory);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.textBoxAssertPort);
            this.Controls.Add(this.textBoxMac);
            this.Controls.Add(this.textBoxHostPort);
            this.Controls.Add(this.textBoxHostAddress);
            this.Controls.Add(this.labelAssertPort);
            this.Controls.Add(this.labelMac);
            this.Controls.Add(this.labelHostPort);
            this.Controls.Add(this.labelHostAddress);
            this.Name = "Form1";
            this.Text = "Remote Control";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelHostAddress;
        private System.Windows.Forms.Label labelHostPort;
        private System.Windows.Forms.Label labelMac;
        private System.Windows.Forms.Label labelAssertPort;
        private System.Windows.Forms.TextBox textBoxHostAddress;
        private System.Windows.Forms.TextBox textBoxHostPort;
        private System.Windows.Forms.TextBox textBoxMac;
        private System.Windows.Forms.TextBox textBoxAssertPort;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Button buttonClearHistory;
        private System.Windows.Forms.Button buttonKeyboard;
        private System.Windows.Forms.CheckBox checkBoxAssertView;
        private System.Windows.Forms.CheckBox checkBoxSaveHistory;
        private System.Windows.Forms.TextBox textBoxCommand;
        private System.Windows.Forms.TextBox textBoxOutput;
        private System.Windows.Forms.TextBox textBoxAssert;
    }
}
