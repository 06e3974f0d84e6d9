namespace SELLATIX
{
    partial class FormRemoteKeyBoard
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRemoteKeyBoard));
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.fbutton46 = new sellatixButton.fbutton();
            this.fbutton45 = new sellatixButton.fbutton();
            this.fbutton44 = new sellatixButton.fbutton();
            this.fbutton43 = new sellatixButton.fbutton();
            this.fbutton42 = new sellatixButton.fbutton();
            this.fbutton41 = new sellatixButton.fbutton();
            this.fbutton40 = new sellatixButton.fbutton();
            this.fbutton39 = new sellatixButton.fbutton();
            this.fbutton38 = new sellatixButton.fbutton();
            this.fbutton37 = new sellatixButton.fbutton();
            this.fbutton36 = new sellatixButton.fbutton();
            this.fbutton35 = new sellatixButton.fbutton();
            this.fbutton34 = new sellatixButton.fbutton();
            this.fbutton33 = new sellatixButton.fbutton();
            this.fbutton32 = new sellatixButton.fbutton();
            this.fbutton31 = new sellatixButton.fbutton();
            this.fbutton30 = new sellatixButton.fbutton();
            this.fbutton29 = new sellatixButton.fbutton();
            this.fbutton28 = new sellatixButton.fbutton();
            this.fbutton27 = new sellatixButton.fbutton();
            this.fbutton26 = new sellatixButton.fbutton();
            this.fbutton25 = new sellatixButton.fbutton();
            this.fbutton24 = new sellatixButton.fbutton();
            this.fbutton23 = new sellatixButton.fbutton();
            this.fbutton22 = new sellatixButton.fbutton();
            this.fbutton21 = new sellatixButton.fbutton();
            this.fbutton20 = new sellatixButton.fbutton();
            this.fbutton19 = new sellatixButton.fbutton();
            this.fbutton18 = new sellatixButton.fbutton();
            this.fbutton17 = new sellatixButton.fbutton();
            this.fbutton16 = new sellatixButton.fbutton();
            this.fbutton15 = new sellatixButton.fbutton();
            this.fbutton14 = new sellatixButton.fbutton();
            this.fbutton13 = new sellatixButton.fbutton();
            this.fbutton12 = new sellatixButton.fbutton();
            this.fbutton11 = new sellatixButton.fbutton();
            this.fbutton10 = new sellatixButton.fbutton();
            this.fbutton9 = new sellatixButton.fbutton();
            this.fbutton8 = new sellatixButton.fbutton();
            this.fbutton7 = new sellatixButton.fbutton();
            this.fbutton6 = new sellatixButton.fbutton();
            this.fbutton5 = new sellatixButton.fbutton();
            this.fbutton4 = new sellatixButton.fbutton();
            this.fbutton3 = new sellatixButton.fbutton();
            this.fbutton2 = new sellatixButton.fbutton();
            this.fbutton1 = new sellatixButton.fbutton();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.SetupButton = new sellatixButton.SplitButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.setMRKeyboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setSAKeyboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button2 = new System.Windows.Forms.Button();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(4, 204);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(49, 26);
            this.textBox1.TabIndex = 90;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // fbutton46
            // 
            this.fbutton46.ButtonValue = 0;
            this.fbutton46.ButtonValueTest = 0;
            this.fbutton46.ConfigXmlFile = "test.xml";
            this.fbutton46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton46.Location = new System.Drawing.Point(374, 175);
            this.fbutton46.Name = "fbutton46";
            this.fbutton46.Size = new System.Drawing.Size(49, 23);
            this.fbutton46.TabIndex = 89;
            this.fbutton46.Text = "fbutton46";
            this.fbutton46.UseVisualStyleBackColor = true;
            this.fbutton46.Click += new System.EventHandler(this.fbutton46_Click);
            // 
            // fbutton45
            // 
            this.fbutton45.ButtonValue = 0;
            this.fbutton45.ButtonValueTest = 0;
            this.fbutton45.ConfigXmlFile = "test.xml";
            this.fbutton45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton45.Location = new System.Drawing.Point(374, 117);
            this.fbutton45.Name = "fbutton45";
            this.fbutton45.Size = new System.Drawing.Size(49, 23);
            this.fbutton45.TabIndex = 88;
            this.fbutton45.Text = "fbutton45";
            this.fbutton45.UseVisualStyleBackColor = true;
            this.fbutton45.Click += new System.EventHandler(this.fbutton45_Click);
            // 
            // fbutton44
            // 
            this.fbutton44.ButtonValue = 0;
            this.fbutton44.ButtonValueTest = 0;
            this.fbutton44.ConfigXmlFile = "test.xml";
            this.fbutton44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton44.Location = new System.Drawing.Point(374, 88);
            this.fbutton44.Name = "fbutton44";
            this.fbutton44.Size = new System.Drawing.Size(49, 23);
            this.fbutton44.TabIndex = 87;
            this.fbutton44.Text = "fbutton44";
            this.fbutton44.UseVisualStyleBackColor = true;
            this.fbutton44.Click += new System.EventHandler(this.fbutton44_Click);
            // 
            // fbutton43
            // 
            this.fbutton43.ButtonValue = 0;
            this.fbutton43.ButtonValueTest = 0;
            this.fbutton43.ConfigXmlFile = "test.xml";
            this.fbutton43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton43.Location = new System.Drawing.Point(374, 59);
            this.fbutton43.Name = "fbutton43";
            this.fbutton43.Size = new System.Drawing.Size(49, 23);
            this.fbutton43.TabIndex = 86;
            this.fbutton43.Text = "fbutton43";
            this.fbutton43.UseVisualStyleBackColor = true;
            this.fbutton43.Click += new System.EventHandler(this.fbutton43_Click);
            // 
            // fbutton42
            // 
            this.fbutton42.ButtonValue = 0;
            this.fbutton42.ButtonValueTest = 0;
            this.fbutton42.ConfigXmlFile = "test.xml";
            this.fbutton42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton42.Location = new System.Drawing.Point(272, 117);
            this.fbutton42.Name = "fbutton42";
            this.fbutton42.Size = new System.Drawing.Size(36, 23);
            this.fbutton42.TabIndex = 84;
            this.fbutton42.Text = "fbutton42";
            this.fbutton42.UseVisualStyleBackColor = true;
            this.fbutton42.Click += new System.EventHandler(this.fbutton42_Click);
            // 
            // fbutton41
            // 
            this.fbutton41.ButtonValue = 0;
            this.fbutton41.ButtonValueTest = 0;
            this.fbutton41.ConfigXmlFile = "test.xml";
            this.fbutton41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton41.Location = new System.Drawing.Point(295, 146);
            this.fbutton41.Name = "fbutton41";
            this.fbutton41.Size = new System.Drawing.Size(36, 23);
            this.fbutton41.TabIndex = 83;
            this.fbutton41.Text = "fbutton41";
            this.fbutton41.UseVisualStyleBackColor = true;
            this.fbutton41.Click += new System.EventHandler(this.fbutton41_Click);
            // 
            // fbutton40
            // 
            this.fbutton40.ButtonValue = 0;
            this.fbutton40.ButtonValueTest = 0;
            this.fbutton40.ConfigXmlFile = "test.xml";
            this.fbutton40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton40.Location = new System.Drawing.Point(314, 117);
            this.fbutton40.Name = "fbutton40";
            this.fbutton40.Size = new System.Drawing.Size(36, 23);
            this.fbutton40.TabIndex = 82;
            this.fbutton40.Text = "fbutton40";
            this.fbutton40.UseVisualStyleBackColor = true;
            this.fbutton40.Click += new System.EventHandler(this.fbutton40_Click);
            // 
            // fbutton39
            // 
            this.fbutton39.ButtonValue = 0;
            this.fbutton39.ButtonValueTest = 0;
            this.fbutton39.ConfigXmlFile = "test.xml";
            this.fbutton39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton39.Location = new System.Drawing.Point(295, 90);
            this.fbutton39.Name = "fbutton39";
            this.fbutton39.Size = new System.Drawing.Size(36, 23);
            this.fbutton39.TabIndex = 81;
            this.fbutton39.Text = "fbutton39";
            this.fbutton39.UseVisualStyleBackColor = true;
            this.fbutton39.Click += new System.EventHandler(this.fbutton39_Click);
            // 
            // fbutton38
            // 
            this.fbutton38.ButtonValue = 0;
            this.fbutton38.ButtonValueTest = 0;
            this.fbutton38.ConfigXmlFile = "test.xml";
            this.fbutton38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton38.Location = new System.Drawing.Point(215, 59);
            this.fbutton38.Name = "fbutton38";
            this.fbutton38.Size = new System.Drawing.Size(49, 23);
            this.fbutton38.TabIndex = 80;
            this.fbutton38.Text = "fbutton38";
            this.fbutton38.UseVisualStyleBackColor = true;
            this.fbutton38.Click += new System.EventHandler(this.fbutton38_Click);
            // 
            // fbutton37
            // 
            this.fbutton37.ButtonValue = 0;
            this.fbutton37.ButtonValueTest = 0;
            this.fbutton37.ConfigXmlFile = "test.xml";
            this.fbutton37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton37.Location = new System.Drawing.Point(213, 88);
            this.fbutton37.Name = "fbutton37";
            this.fbutton37.Size = new System.Drawing.Size(49, 23);
            this.fbutton37.TabIndex = 79;
            this.fbutton37.Text = "fbutton37";
            this.fbutton37.UseVisualStyleBackColor = true;
            this.fbutton37.Click += new System.EventHandler(this.fbutton37_Click);
            // 
            // fbutton36
            // 
            this.fbutton36.ButtonValue = 0;
            this.fbutton36.ButtonValueTest = 0;
            this.fbutton36.ConfigXmlFile = "test.xml";
            this.fbutton36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton36.Location = new System.Drawing.Point(213, 117);
            this.fbutton36.Name = "fbutton36";
            this.fbutton36.Size = new System.Drawing.Size(49, 23);
            this.fbutton36.TabIndex = 78;
            this.fbutton36.Text = "fbutton36";
            this.fbutton36.UseVisualStyleBackColor = true;
            this.fbutton36.Click += new System.EventHandler(this.fbutton36_Click);
            // 
            // fbutton35
            // 
            this.fbutton35.ButtonValue = 0;
            this.fbutton35.ButtonValueTest = 0;
            this.fbutton35.ConfigXmlFile = "test.xml";
            this.fbutton35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton35.Location = new System.Drawing.Point(213, 146);
            this.fbutton35.Name = "fbutton35";
            this.fbutton35.Size = new System.Drawing.Size(49, 23);
            this.fbutton35.TabIndex = 77;
            this.fbutton35.Text = "fbutton35";
            this.fbutton35.UseVisualStyleBackColor = true;
            this.fbutton35.Click += new System.EventHandler(this.fbutton35_Click);
            // 
            // fbutton34
            // 
            this.fbutton34.ButtonValue = 0;
            this.fbutton34.ButtonValueTest = 0;
            this.fbutton34.ConfigXmlFile = "test.xml";
            this.fbutton34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton34.Location = new System.Drawing.Point(192, 175);
            this.fbutton34.Name = "fbutton34";
            this.fbutton34.Size = new System.Drawing.Size(63, 23);
            this.fbutton34.TabIndex = 76;
            this.fbutton34.Text = "fbutton34";
            this.fbutton34.UseVisualStyleBackColor = true;
            this.fbutton34.Click += new System.EventHandler(this.fbutton34_Click);
            // 
            // fbutton33
            // 
            this.fbutton33.ButtonValue = 0;
            this.fbutton33.ButtonValueTest = 0;
            this.fbutton33.ConfigXmlFile = "test.xml";
            this.fbutton33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton33.Location = new System.Drawing.Point(123, 175);
            this.fbutton33.Name = "fbutton33";
            this.fbutton33.Size = new System.Drawing.Size(63, 23);
            this.fbutton33.TabIndex = 75;
            this.fbutton33.Text = "fbutton33";
            this.fbutton33.UseVisualStyleBackColor = true;
            this.fbutton33.Click += new System.EventHandler(this.fbutton33_Click);
            // 
            // fbutton32
            // 
            this.fbutton32.ButtonValue = 0;
            this.fbutton32.ButtonValueTest = 0;
            this.fbutton32.ConfigXmlFile = "test.xml";
            this.fbutton32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton32.Location = new System.Drawing.Point(54, 175);
            this.fbutton32.Name = "fbutton32";
            this.fbutton32.Size = new System.Drawing.Size(63, 23);
            this.fbutton32.TabIndex = 74;
            this.fbutton32.Text = "fbutton32";
            this.fbutton32.UseVisualStyleBackColor = true;
            this.fbutton32.Click += new System.EventHandler(this.fbutton32_Click);
            // 
            // fbutton31
            // 
            this.fbutton31.ButtonValue = 0;
            this.fbutton31.ButtonValueTest = 0;
            this.fbutton31.ConfigXmlFile = "test.xml";
            this.fbutton31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton31.Location = new System.Drawing.Point(160, 146);
            this.fbutton31.Name = "fbutton31";
            this.fbutton31.Size = new System.Drawing.Size(49, 23);
            this.fbutton31.TabIndex = 73;
            this.fbutton31.Text = "fbutton31";
            this.fbutton31.UseVisualStyleBackColor = true;
            this.fbutton31.Click += new System.EventHandler(this.fbutton31_Click);
            // 
            // fbutton30
            // 
            this.fbutton30.ButtonValue = 0;
            this.fbutton30.ButtonValueTest = 0;
            this.fbutton30.ConfigXmlFile = "test.xml";
            this.fbutton30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton30.Location = new System.Drawing.Point(107, 146);
            this.fbutton30.Name = "fbutton30";
            this.fbutton30.Size = new System.Drawing.Size(49, 23);
            this.fbutton30.TabIndex = 72;
            this.fbutton30.Text = "fbutton30";
            this.fbutton30.UseVisualStyleBackColor = true;
            this.fbutton30.Click += new System.EventHandler(this.fbutton30_Click);
            // 
            // fbutton29
            // 
            this.fbutton29.ButtonValue = 0;
            this.fbutton29.ButtonValueTest = 0;
            this.fbutton29.ConfigXmlFile = "test.xml";
            this.fbutton29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton29.Location = new System.Drawing.Point(54, 146);
            this.fbutton29.Name = "fbutton29";
            this.fbutton29.Size = new System.Drawing.Size(49, 23);
            this.fbutton29.TabIndex = 71;
            this.fbutton29.Text = "fbutton29";
            this.fbutton29.UseVisualStyleBackColor = true;
            this.fbutton29.Click += new System.EventHandler(this.fbutton29_Click);
            // 
            // fbutton28
            // 
            this.fbutton28.ButtonValue = 0;
            this.fbutton28.ButtonValueTest = 0;
            this.fbutton28.ConfigXmlFile = "test.xml";
            this.fbutton28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton28.Location = new System.Drawing.Point(160, 117);
            this.fbutton28.Name = "fbutton28";
            this.fbutton28.Size = new System.Drawing.Size(49, 23);
            this.fbutton28.TabIndex = 70;
            this.fbutton28.Text = "fbutton28";
            this.fbutton28.UseVisualStyleBackColor = true;
            this.fbutton28.Click += new System.EventHandler(this.fbutton28_Click);
            // 
            // fbutton27
            // 
            this.fbutton27.ButtonValue = 0;
            this.fbutton27.ButtonValueTest = 0;
            this.fbutton27.ConfigXmlFile = "test.xml";
            this.fbutton27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton27.Location = new System.Drawing.Point(107, 117);
            this.fbutton27.Name = "fbutton27";
            this.fbutton27.Size = new System.Drawing.Size(49, 23);
            this.fbutton27.TabIndex = 69;
            this.fbutton27.Text = "fbutton27";
            this.fbutton27.UseVisualStyleBackColor = true;
            this.fbutton27.Click += new System.EventHandler(this.fbutton27_Click);
            // 
            // fbutton26
            // 
            this.fbutton26.ButtonValue = 0;
            this.fbutton26.ButtonValueTest = 0;
            this.fbutton26.ConfigXmlFile = "test.xml";
            this.fbutton26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton26.Location = new System.Drawing.Point(54, 117);
            this.fbutton26.Name = "fbutton26";
            this.fbutton26.Size = new System.Drawing.Size(49, 23);
            this.fbutton26.TabIndex = 68;
            this.fbutton26.Text = "fbutton26";
            this.fbutton26.UseVisualStyleBackColor = true;
            this.fbutton26.Click += new System.EventHandler(this.fbutton26_Click);
            // 
            // fbutton25
            // 
            this.fbutton25.ButtonValue = 0;
            this.fbutton25.ButtonValueTest = 0;
            this.fbutton25.ConfigXmlFile = "test.xml";
            this.fbutton25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton25.Location = new System.Drawing.Point(160, 88);
            this.fbutton25.Name = "fbutton25";
            this.fbutton25.Size = new System.Drawing.Size(49, 23);
            this.fbutton25.TabIndex = 67;
            this.fbutton25.Text = "fbutton25";
            this.fbutton25.UseVisualStyleBackColor = true;
            this.fbutton25.Click += new System.EventHandler(this.fbutton25_Click);
            // 
            // fbutton24
            // 
            this.fbutton24.ButtonValue = 0;
            this.fbutton24.ButtonValueTest = 0;
            this.fbutton24.ConfigXmlFile = "test.xml";
            this.fbutton24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton24.Location = new System.Drawing.Point(107, 88);
            this.fbutton24.Name = "fbutton24";
            this.fbutton24.Size = new System.Drawing.Size(49, 23);
            this.fbutton24.TabIndex = 66;
            this.fbutton24.Text = "fbutton24";
            this.fbutton24.UseVisualStyleBackColor = true;
            this.fbutton24.Click += new System.EventHandler(this.fbutton24_Click);
            // 
            // fbutton23
            // 
            this.fbutton23.ButtonValue = 0;
            this.fbutton23.ButtonValueTest = 0;
            this.fbutton23.ConfigXmlFile = "test.xml";
            this.fbutton23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton23.Location = new System.Drawing.Point(54, 88);
            this.fbutton23.Name = "fbutton23";
            this.fbutton23.Size = new System.Drawing.Size(49, 23);
            this.fbutton23.TabIndex = 65;
            this.fbutton23.Text = "fbutton23";
            this.fbutton23.UseVisualStyleBackColor = true;
            this.fbutton23.Click += new System.EventHandler(this.fbutton23_Click);
            // 
            // fbutton22
            // 
            this.fbutton22.ButtonValue = 0;
            this.fbutton22.ButtonValueTest = 0;
            this.fbutton22.ConfigXmlFile = "test.xml";
            this.fbutton22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton22.Location = new System.Drawing.Point(160, 59);
            this.fbutton22.Name = "fbutton22";
            this.fbutton22.Size = new System.Drawing.Size(49, 23);
            this.fbutton22.TabIndex = 64;
            this.fbutton22.Text = "fbutton22";
            this.fbutton22.UseVisualStyleBackColor = true;
            this.fbutton22.Click += new System.EventHandler(this.fbutton22_Click);
            // 
            // fbutton21
            // 
            this.fbutton21.ButtonValue = 0;
            this.fbutton21.ButtonValueTest = 0;
            this.fbutton21.ConfigXmlFile = "test.xml";
            this.fbutton21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton21.Location = new System.Drawing.Point(107, 59);
            this.fbutton21.Name = "fbutton21";
            this.fbutton21.Size = new System.Drawing.Size(49, 23);
            this.fbutton21.TabIndex = 63;
            this.fbutton21.Text = "fbutton21";
            this.fbutton21.UseVisualStyleBackColor = true;
            this.fbutton21.Click += new System.EventHandler(this.fbutton21_Click);
            // 
            // fbutton20
            // 
            this.fbutton20.ButtonValue = 0;
            this.fbutton20.ButtonValueTest = 0;
            this.fbutton20.ConfigXmlFile = "test.xml";
            this.fbutton20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton20.Location = new System.Drawing.Point(54, 59);
            this.fbutton20.Name = "fbutton20";
            this.fbutton20.Size = new System.Drawing.Size(49, 23);
            this.fbutton20.TabIndex = 62;
            this.fbutton20.Text = "fbutton20";
            this.fbutton20.UseVisualStyleBackColor = true;
            this.fbutton20.Click += new System.EventHandler(this.fbutton20_Click);
            // 
            // fbutton19
            // 
            this.fbutton19.ButtonValue = 0;
            this.fbutton19.ButtonValueTest = 0;
            this.fbutton19.ConfigXmlFile = "test.xml";
            this.fbutton19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton19.Location = new System.Drawing.Point(-1, 175);
            this.fbutton19.Name = "fbutton19";
            this.fbutton19.Size = new System.Drawing.Size(49, 23);
            this.fbutton19.TabIndex = 61;
            this.fbutton19.Text = "fbutton19";
            this.fbutton19.UseVisualStyleBackColor = true;
            this.fbutton19.Click += new System.EventHandler(this.fbutton19_Click);
            // 
            // fbutton18
            // 
            this.fbutton18.ButtonValue = 0;
            this.fbutton18.ButtonValueTest = 0;
            this.fbutton18.ConfigXmlFile = "test.xml";
            this.fbutton18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton18.Location = new System.Drawing.Point(-1, 146);
            this.fbutton18.Name = "fbutton18";
            this.fbutton18.Size = new System.Drawing.Size(49, 23);
            this.fbutton18.TabIndex = 60;
            this.fbutton18.Text = "fbutton18";
            this.fbutton18.UseVisualStyleBackColor = true;
            this.fbutton18.Click += new System.EventHandler(this.fbutton18_Click);
            // 
            // fbutton17
            // 
            this.fbutton17.ButtonValue = 0;
            this.fbutton17.ButtonValueTest = 0;
            this.fbutton17.ConfigXmlFile = "test.xml";
            this.fbutton17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton17.Location = new System.Drawing.Point(-1, 117);
            this.fbutton17.Name = "fbutton17";
            this.fbutton17.Size = new System.Drawing.Size(49, 23);
            this.fbutton17.TabIndex = 59;
            this.fbutton17.Text = "fbutton17";
            this.fbutton17.UseVisualStyleBackColor = true;
            this.fbutton17.Click += new System.EventHandler(this.fbutton17_Click);
            // 
            // fbutton16
            // 
            this.fbutton16.ButtonValue = 0;
            this.fbutton16.ButtonValueTest = 0;
            this.fbutton16.ConfigXmlFile = "test.xml";
            this.fbutton16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton16.Location = new System.Drawing.Point(-1, 88);
            this.fbutton16.Name = "fbutton16";
            this.fbutton16.Size = new System.Drawing.Size(49, 23);
            this.fbutton16.TabIndex = 58;
            this.fbutton16.Text = "fbutton16";
            this.fbutton16.UseVisualStyleBackColor = true;
            this.fbutton16.Click += new System.EventHandler(this.fbutton16_Click);
            // 
            // fbutton15
            // 
            this.fbutton15.ButtonValue = 0;
            this.fbutton15.ButtonValueTest = 0;
            this.fbutton15.ConfigXmlFile = "test.xml";
            this.fbutton15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton15.Location = new System.Drawing.Point(-1, 59);
            this.fbutton15.Name = "fbutton15";
            this.fbutton15.Size = new System.Drawing.Size(49, 23);
            this.fbutton15.TabIndex = 57;
            this.fbutton15.Text = "fbutton15";
            this.fbutton15.UseVisualStyleBackColor = true;
            this.fbutton15.Click += new System.EventHandler(this.fbutton15_Click);
            // 
            // fbutton14
            // 
            this.fbutton14.ButtonValue = 0;
            this.fbutton14.ButtonValueTest = 0;
            this.fbutton14.ConfigXmlFile = "test.xml";
            this.fbutton14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton14.Location = new System.Drawing.Point(374, 29);
            this.fbutton14.Name = "fbutton14";
            this.fbutton14.Size = new System.Drawing.Size(49, 23);
            this.fbutton14.TabIndex = 56;
            this.fbutton14.Text = "fbutton14";
            this.fbutton14.UseVisualStyleBackColor = true;
            this.fbutton14.Click += new System.EventHandler(this.fbutton14_Click);
            // 
            // fbutton13
            // 
            this.fbutton13.ButtonValue = 0;
            this.fbutton13.ButtonValueTest = 0;
            this.fbutton13.ConfigXmlFile = "test.xml";
            this.fbutton13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton13.Location = new System.Drawing.Point(321, 29);
            this.fbutton13.Name = "fbutton13";
            this.fbutton13.Size = new System.Drawing.Size(49, 23);
            this.fbutton13.TabIndex = 55;
            this.fbutton13.Text = "fbutton13";
            this.fbutton13.UseVisualStyleBackColor = true;
            this.fbutton13.Click += new System.EventHandler(this.fbutton13_Click);
            // 
            // fbutton12
            // 
            this.fbutton12.ButtonValue = 0;
            this.fbutton12.ButtonValueTest = 0;
            this.fbutton12.ConfigXmlFile = "test.xml";
            this.fbutton12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton12.Location = new System.Drawing.Point(268, 29);
            this.fbutton12.Name = "fbutton12";
            this.fbutton12.Size = new System.Drawing.Size(49, 23);
            this.fbutton12.TabIndex = 54;
            this.fbutton12.Text = "fbutton12";
            this.fbutton12.UseVisualStyleBackColor = true;
            this.fbutton12.Click += new System.EventHandler(this.fbutton12_Click);
            // 
            // fbutton11
            // 
            this.fbutton11.ButtonValue = 0;
            this.fbutton11.ButtonValueTest = 0;
            this.fbutton11.ConfigXmlFile = "test.xml";
            this.fbutton11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton11.Location = new System.Drawing.Point(213, 29);
            this.fbutton11.Name = "fbutton11";
            this.fbutton11.Size = new System.Drawing.Size(49, 23);
            this.fbutton11.TabIndex = 53;
            this.fbutton11.Text = "fbutton11";
            this.fbutton11.UseVisualStyleBackColor = true;
            this.fbutton11.Click += new System.EventHandler(this.fbutton11_Click);
            // 
            // fbutton10
            // 
            this.fbutton10.ButtonValue = 0;
            this.fbutton10.ButtonValueTest = 0;
            this.fbutton10.ConfigXmlFile = "test.xml";
            this.fbutton10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton10.Location = new System.Drawing.Point(160, 29);
            this.fbutton10.Name = "fbutton10";
            this.fbutton10.Size = new System.Drawing.Size(49, 23);
            this.fbutton10.TabIndex = 52;
            this.fbutton10.Text = "fbutton10";
            this.fbutton10.UseVisualStyleBackColor = true;
            this.fbutton10.Click += new System.EventHandler(this.fbutton10_Click);
            // 
            // fbutton9
            // 
            this.fbutton9.ButtonValue = 0;
            this.fbutton9.ButtonValueTest = 0;
            this.fbutton9.ConfigXmlFile = "test.xml";
            this.fbutton9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton9.Location = new System.Drawing.Point(107, 29);
            this.fbutton9.Name = "fbutton9";
            this.fbutton9.Size = new System.Drawing.Size(49, 23);
            this.fbutton9.TabIndex = 51;
            this.fbutton9.Text = "fbutton9";
            this.fbutton9.UseVisualStyleBackColor = true;
            this.fbutton9.Click += new System.EventHandler(this.fbutton9_Click);
            // 
            // fbutton8
            // 
            this.fbutton8.ButtonValue = 0;
            this.fbutton8.ButtonValueTest = 0;
            this.fbutton8.ConfigXmlFile = "test.xml";
            this.fbutton8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton8.Location = new System.Drawing.Point(54, 29);
            this.fbutton8.Name = "fbutton8";
            this.fbutton8.Size = new System.Drawing.Size(49, 23);
            this.fbutton8.TabIndex = 50;
            this.fbutton8.Text = "fbutton8";
            this.fbutton8.UseVisualStyleBackColor = true;
            this.fbutton8.Click += new System.EventHandler(this.fbutton8_Click);
            // 
            // fbutton7
            // 
            this.fbutton7.ButtonValue = 0;
            this.fbutton7.ButtonValueTest = 0;
            this.fbutton7.ConfigXmlFile = "test.xml";
            this.fbutton7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fbutton7.Location = new System.Drawing.Point(-1, 29);
            this.fbutton7.Name = "fbutton7";
            this.fbutton7.Size = new System.Drawing.Size(49, 23);
            this.fbutton7.TabIndex = 49;
            this.fbutton7.Text = "fbutton7";
            this.fbutton7.UseVisualStyleBackColor = true;
            this.fbutton7.Click += new System.EventHandler(this.fbutton7_Click);
            // 
            // fbutton6
            // 
            this.fbutton6.ButtonValue = 0;
            this.fbutton6.ButtonValueTest = 0;
            this.fbutton6.ConfigXmlFile = "test.xml";
            this.fbutton6.Location = new System.Drawing.Point(349, 0);
            this.fbutton6.Name = "fbutton6";
            this.fbutton6.Size = new System.Drawing.Size(71, 23);
            this.fbutton6.TabIndex = 48;
            this.fbutton6.Text = "fbutton6";
            this.fbutton6.UseVisualStyleBackColor = true;
            this.fbutton6.Click += new System.EventHandler(this.fbutton6_Click);
            // 
            // fbutton5
            // 
            this.fbutton5.ButtonValue = 0;
            this.fbutton5.ButtonValueTest = 0;
            this.fbutton5.ConfigXmlFile = "test.xml";
            this.fbutton5.Location = new System.Drawing.Point(279, 0);
            this.fbutton5.Name = "fbutton5";
            this.fbutton5.Size = new System.Drawing.Size(71, 23);
            this.fbutton5.TabIndex = 47;
            this.fbutton5.Text = "fbutton5";
            this.fbutton5.UseVisualStyleBackColor = true;
            this.fbutton5.Click += new System.EventHandler(this.fbutton5_Click);
            // 
            // fbutton4
            // 
            this.fbutton4.ButtonValue = 0;
            this.fbutton4.ButtonValueTest = 0;
            this.fbutton4.ConfigXmlFile = "test.xml";
            this.fbutton4.Location = new System.Drawing.Point(215, 0);
            this.fbutton4.Name = "fbutton4";
            this.fbutton4.Size = new System.Drawing.Size(73, 23);
            this.fbutton4.TabIndex = 46;
            this.fbutton4.Text = "fbutton4";
            this.fbutton4.UseVisualStyleBackColor = true;
            this.fbutton4.Click += new System.EventHandler(this.fbutton4_Click);
            // 
            // fbutton3
            // 
            this.fbutton3.ButtonValue = 0;
            this.fbutton3.ButtonValueTest = 0;
            this.fbutton3.ConfigXmlFile = "test.xml";
            this.fbutton3.Location = new System.Drawing.Point(141, 0);
            this.fbutton3.Name = "fbutton3";
            this.fbutton3.Size = new System.Drawing.Size(73, 23);
            this.fbutton3.TabIndex = 45;
            this.fbutton3.Text = "fbutton3";
            this.fbutton3.UseVisualStyleBackColor = true;
            this.fbutton3.Click += new System.EventHandler(this.fbutton3_Click);
            // 
            // fbutton2
            // 
            this.fbutton2.ButtonValue = 0;
            this.fbutton2.ButtonValueTest = 0;
            this.fbutton2.ConfigXmlFile = "test.xml";
            this.fbutton2.Location = new System.Drawing.Point(70, 0);
            this.fbutton2.Name = "fbutton2";
            this.fbutton2.Size = new System.Drawing.Size(73, 23);
            this.fbutton2.TabIndex = 44;
            this.fbutton2.Text = "fbutton2";
            this.fbutton2.UseVisualStyleBackColor = true;
            this.fbutton2.Click += new System.EventHandler(this.fbutton2_Click);
            // 
            // fbutton1
            // 
            this.fbutton1.ButtonValue = 0;
            this.fbutton1.ButtonValueTest = 0;
            this.fbutton1.ConfigXmlFile = "test.xml";
            this.fbutton1.Location = new System.Drawing.Point(-1, 0);
            this.fbutton1.Name = "fbutton1";
            this.fbutton1.Size = new System.Drawing.Size(71, 23);
            this.fbutton1.TabIndex = 43;
            this.fbutton1.Text = "fbutton1";
            this.fbutton1.UseVisualStyleBackColor = true;
            this.fbutton1.Click += new System.EventHandler(this.fbutton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(74, 211);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 92;
            this.label1.Text = "Mouse Wheel =";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(162, 204);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(52, 27);
            this.button1.TabIndex = 91;
            this.button1.Text = "Front";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // SetupButton
            // 
            this.SetupButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SetupButton.ClickedImage = "Clicked";
            this.SetupButton.ContextMenuStrip = this.contextMenuStrip1;
            this.SetupButton.DisabledImage = "Disabled";
            this.SetupButton.FocusedImage = "Focused";
            this.SetupButton.HoverImage = "Hover";
            this.SetupButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.SetupButton.ImageKey = "Normal";
            this.SetupButton.Location = new System.Drawing.Point(398, 215);
            this.SetupButton.Name = "SetupButton";
            this.SetupButton.NormalImage = "Normal";
            this.SetupButton.Size = new System.Drawing.Size(26, 23);
            this.SetupButton.TabIndex = 93;
            this.SetupButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.SetupButton.UseVisualStyleBackColor = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setMRKeyboardToolStripMenuItem,
            this.setSAKeyboardToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(197, 48);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // setMRKeyboardToolStripMenuItem
            // 
            this.setMRKeyboardToolStripMenuItem.Name = "setMRKeyboardToolStripMenuItem";
            this.setMRKeyboardToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.setMRKeyboardToolStripMenuItem.Text = "Standard MR Keyboard";
            this.setMRKeyboardToolStripMenuItem.Click += new System.EventHandler(this.setMRKeyboardToolStripMenuItem_Click);
            // 
            // setSAKeyboardToolStripMenuItem
            // 
            this.setSAKeyboardToolStripMenuItem.Name = "setSAKeyboardToolStripMenuItem";
            this.setSAKeyboardToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.setSAKeyboardToolStripMenuItem.Text = "Standard SA Keyboard";
            this.setSAKeyboardToolStripMenuItem.Click += new System.EventHandler(this.setSAKeyboardToolStripMenuItem_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(363, 214);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(29, 23);
            this.button2.TabIndex = 94;
            this.button2.Text = "R";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // FormRemoteKeyBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 237);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.SetupButton);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.fbutton46);
            this.Controls.Add(this.fbutton45);
            this.Controls.Add(this.fbutton44);
            this.Controls.Add(this.fbutton43);
            this.Controls.Add(this.fbutton42);
            this.Controls.Add(this.fbutton41);
            this.Controls.Add(this.fbutton40);
            this.Controls.Add(this.fbutton39);
            this.Controls.Add(this.fbutton38);
            this.Controls.Add(this.fbutton37);
            this.Controls.Add(this.fbutton36);
            this.Controls.Add(this.fbutton35);
            this.Controls.Add(this.fbutton34);
            this.Controls.Add(this.fbutton33);
            this.Controls.Add(this.fbutton32);
            this.Controls.Add(this.fbutton31);
            this.Controls.Add(this.fbutton30);
            this.Controls.Add(this.fbutton29);
            this.Controls.Add(this.fbutton28);
            this.Controls.Add(this.fbutton27);
            this.Controls.Add(this.fbutton26);
            this.Controls.Add(this.fbutton25);
            this.Controls.Add(this.fbutton24);
            this.Controls.Add(this.fbutton23);
            this.Controls.Add(this.fbutton22);
            this.Controls.Add(this.fbutton21);
            this.Controls.Add(this.fbutton20);
            this.Controls.Add(this.fbutton19);
            this.Controls.Add(this.fbutton18);
            this.Controls.Add(this.fbutton17);
            this.Controls.Add(this.fbutton16);
            this.Controls.Add(this.fbutton15);
            this.Controls.Add(this.fbutton14);
            this.Controls.Add(this.fbutton13);
            this.Controls.Add(this.fbutton12);
            this.Controls.Add(this.fbutton11);
            this.Controls.Add(this.fbutton10);
            this.Controls.Add(this.fbutton9);
            this.Controls.Add(this.fbutton8);
            this.Controls.Add(this.fbutton7);
            this.Controls.Add(this.fbutton6);
            this.Controls.Add(this.fbutton5);
            this.Controls.Add(this.fbutton4);
            this.Controls.Add(this.fbutton3);
            this.Controls.Add(this.fbutton2);
            this.Controls.Add(this.fbutton1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(431, 271);
            this.Name = "FormRemoteKeyBoard";
            this.Text = "Remote Keyboard";
            this.Load += new System.EventHandler(this.FormRemoteKeyBoard_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRemoteKeyBoard_FormClosing);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private sellatixButton.fbutton fbutton1;
        private sellatixButton.fbutton fbutton2;
        private sellatixButton.fbutton fbutton3;
        private sellatixButton.fbutton fbutton4;
        private sellatixButton.fbutton fbutton5;
        private sellatixButton.fbutton fbutton6;
        private sellatixButton.fbutton fbutton7;
        private sellatixButton.fbutton fbutton8;
        private sellatixButton.fbutton fbutton9;
        private sellatixButton.fbutton fbutton10;
        private sellatixButton.fbutton fbutton11;
        private sellatixButton.fbutton fbutton12;
        private sellatixButton.fbutton fbutton13;
        private sellatixButton.fbutton fbutton14;
        private sellatixButton.fbutton fbutton15;
        private sellatixButton.fbutton fbutton16;
        private sellatixButton.fbutton fbutton17;
        private sellatixButton.fbutton fbutton18;
        private sellatixButton.fbutton fbutton19;
        private sellatixButton.fbutton fbutton20;
        private sellatixButton.fbutton fbutton21;
        private sellatixButton.fbutton fbutton22;
        private sellatixButton.fbutton fbutton23;
        private sellatixButton.fbutton fbutton24;
        private sellatixButton.fbutton fbutton25;
        private sellatixButton.fbutton fbutton26;
        private sellatixButton.fbutton fbutton27;
        private sellatixButton.fbutton fbutton28;
        private sellatixButton.fbutton fbutton29;
        private sellatixButton.fbutton fbutton30;
        private sellatixButton.fbutton fbutton31;
        private sellatixButton.fbutton fbutton32;
        private sellatixButton.fbutton fbutton33;
        private sellatixButton.fbutton fbutton34;
        private sellatixButton.fbutton fbutton35;
        private sellatixButton.fbutton fbutton36;
        private sellatixButton.fbutton fbutton37;
        private sellatixButton.fbutton fbutton38;
        private sellatixButton.fbutton fbutton39;
        private sellatixButton.fbutton fbutton40;
        private sellatixButton.fbutton fbutton41;
        private sellatixButton.fbutton fbutton42;
        private sellatixButton.fbutton fbutton43;
        private sellatixButton.fbutton fbutton44;
        private sellatixButton.fbutton fbutton45;
        private sellatixButton.fbutton fbutton46;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private sellatixButton.SplitButton SetupButton;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem setMRKeyboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setSAKeyboardToolStripMenuItem;
        private System.Windows.Forms.Button button2;
    }
}
