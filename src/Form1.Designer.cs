namespace OUTLE_MAIL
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.oMAPISession = new AxMSMAPI.AxMAPISession();
            this.eMail_Express = new AxMSMAPI.AxMAPIMessages();
            this.textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.oMAPISession)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eMail_Express)).BeginInit();
            this.SuspendLayout();
            // 
            // oMAPISession
            // 
            this.oMAPISession.Enabled = true;
            this.oMAPISession.Location = new System.Drawing.Point(166, 26);
            this.oMAPISession.Name = "oMAPISession";
            this.oMAPISession.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("oMAPISession.OcxState")));
            this.oMAPISession.Size = new System.Drawing.Size(38, 38);
            this.oMAPISession.TabIndex = 15;
            // 
            // eMail_Express
            // 
            this.eMail_Express.Enabled = true;
            this.eMail_Express.Location = new System.Drawing.Point(296, 12);
            this.eMail_Express.Name = "eMail_Express";
            this.eMail_Express.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("eMail_Express.OcxState")));
            this.eMail_Express.Size = new System.Drawing.Size(38, 38);
            this.eMail_Express.TabIndex = 0;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(21, 26);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(347, 165);
            this.textBox1.TabIndex = 16;
            this.textBox1.Text = resources.GetString("textBox1.Text");
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 208);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.oMAPISession);
            this.Controls.Add(this.eMail_Express);
            this.Name = "Form1";
            this.Text = "Torratix Email";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.oMAPISession)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eMail_Express)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AxMSMAPI.AxMAPIMessages eMail_Express;
        private AxMSMAPI.AxMAPISession oMAPISession;
        private System.Windows.Forms.TextBox textBox1;
    }
}
