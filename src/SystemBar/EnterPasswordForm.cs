/*
 * Builds a small fixed, topmost dialog with a masked text box and OK and Cancel buttons, and
 * Password exposes the typed text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SystemBar
{
    public class EnterPasswordForm : Form
    {
        private TextBox password_textbox;
        private Button ok_button;
        private Button cancel_button;
        private System.ComponentModel.IContainer components = null;

        public EnterPasswordForm()
        {
            InitializeComponent();
        }

        public string Password
        {
            get { return password_textbox.Text; }
        }

        private void EnterPasswordForm_Load(object sender, EventArgs e)
        {
            // InitializeComponent gives only the cancel button a DialogResult, so this lets Enter
            // or a click on OK close a modal dialog with OK.
            this.AcceptButton.DialogResult = DialogResult.OK;
            this.CancelButton.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.password_textbox = new TextBox();
            this.ok_button = new Button();
            this.cancel_button = new Button();
            this.SuspendLayout();
            // 
            // password_textbox
            // 
            this.password_textbox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.password_textbox.Location = new Point(12, 12);
            this.password_textbox.Name = "password_textbox";
            this.password_textbox.PasswordChar = '*';
            this.password_textbox.Size = new Size(187, 23);
            this.password_textbox.TabIndex = 0;
            this.password_textbox.TextAlign = HorizontalAlignment.Center;
            // 
            // ok_button
            // 
            this.ok_button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ok_button.Location = new Point(12, 44);
            this.ok_button.Name = "ok_button";
            this.ok_button.Size = new Size(85, 23);
            this.ok_button.TabIndex = 1;
            this.ok_button.Text = "ОК";
            this.ok_button.UseVisualStyleBackColor = true;
            // 
            // cancel_button
            // 
            this.cancel_button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancel_button.DialogResult = DialogResult.Cancel;
            this.cancel_button.Location = new Point(114, 44);
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.Size = new Size(85, 23);
            this.cancel_button.TabIndex = 1;
            this.cancel_button.Text = "Отмена";
            this.cancel_button.UseVisualStyleBackColor = true;
            // 
            // EnterPasswordForm
            // 
            this.AcceptButton = this.ok_button;
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancel_button;
            this.ClientSize = new Size(203, 71);
            this.ControlBox = false;
            this.Controls.Add(this.cancel_button);
            this.Controls.Add(this.ok_button);
            this.Controls.Add(this.password_textbox);
            this.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "EnterPasswordForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Введите пароль";
            this.TopMost = true;
            this.Load += new EventHandler(this.EnterPasswordForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
