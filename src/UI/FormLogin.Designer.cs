namespace VietParking.UI;

partial class FormLogin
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLogin));
        btn_login = new TGMTcontrols.DefaultButton();
        txt_password = new TGMTcontrols.PasswordBox();
        label2 = new System.Windows.Forms.Label();
        txt_username = new TGMTcontrols.RoundedTextBox();
        label1 = new System.Windows.Forms.Label();
        btn_forgetPassword = new TGMTcontrols.DefaultButton();
        SuspendLayout();
        // 
        // btn_login
        // 
        btn_login.Active1 = System.Drawing.Color.DodgerBlue;
        btn_login.Active2 = System.Drawing.Color.DeepSkyBlue;
        btn_login.BackColor = System.Drawing.Color.Transparent;
        btn_login.DialogResult = System.Windows.Forms.DialogResult.OK;
        btn_login.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
        btn_login.ForeColor = System.Drawing.Color.White;
        btn_login.Icon = null;
        btn_login.ImageLocation = new System.Drawing.Point(0, 0);
        btn_login.ImageSize = new System.Drawing.Size(0, 0);
        btn_login.Inactive1 = System.Drawing.Color.DeepSkyBlue;
        btn_login.Inactive2 = System.Drawing.Color.DodgerBlue;
        btn_login.Location = new System.Drawing.Point(189, 113);
        btn_login.Name = "btn_login";
        btn_login.Radius = 6;
        btn_login.Size = new System.Drawing.Size(147, 45);
        btn_login.Stroke = 0;
        btn_login.StrokeColor = System.Drawing.Color.Gray;
        btn_login.TabIndex = 3;
        btn_login.Text = "Đăng nhập";
        btn_login.Transparency = false;
        btn_login.Click += btn_login_Click;
        // 
        // txt_password
        // 
        txt_password.BackColor = System.Drawing.Color.Transparent;
        txt_password.BackgroundColor = System.Drawing.Color.White;
        txt_password.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
        txt_password.Font = new System.Drawing.Font("Segoe UI", 12F);
        txt_password.ForeColor = System.Drawing.SystemColors.WindowText;
        txt_password.Location = new System.Drawing.Point(153, 65);
        txt_password.Name = "txt_password";
        txt_password.Padding = new System.Windows.Forms.Padding(5);
        txt_password.Radius = 6;
        txt_password.Size = new System.Drawing.Size(280, 33);
        txt_password.TabIndex = 168;
        txt_password.TabStop = false;
        txt_password.KeyDown += txt_password_KeyDown;
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
        label2.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
        label2.Location = new System.Drawing.Point(44, 70);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(93, 21);
        label2.TabIndex = 167;
        label2.Text = "Password *";
        // 
        // txt_username
        // 
        txt_username.BackColor = System.Drawing.Color.Transparent;
        txt_username.BackgroundColor = System.Drawing.Color.White;
        txt_username.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
        txt_username.Font = new System.Drawing.Font("Segoe UI", 12F);
        txt_username.ForeColor = System.Drawing.SystemColors.WindowText;
        txt_username.Location = new System.Drawing.Point(153, 24);
        txt_username.Multiline = false;
        txt_username.Name = "txt_username";
        txt_username.NumberOnly = false;
        txt_username.Padding = new System.Windows.Forms.Padding(5);
        txt_username.Radius = 6;
        txt_username.Size = new System.Drawing.Size(280, 33);
        txt_username.TabIndex = 166;
        txt_username.TabStop = false;
        txt_username.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
        txt_username.KeyDown += txt_username_KeyDown;
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
        label1.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
        label1.Location = new System.Drawing.Point(44, 32);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(98, 21);
        label1.TabIndex = 165;
        label1.Text = "Username *";
        // 
        // btn_forgetPassword
        // 
        btn_forgetPassword.Active1 = System.Drawing.Color.DodgerBlue;
        btn_forgetPassword.Active2 = System.Drawing.Color.DeepSkyBlue;
        btn_forgetPassword.BackColor = System.Drawing.Color.Transparent;
        btn_forgetPassword.DialogResult = System.Windows.Forms.DialogResult.OK;
        btn_forgetPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
        btn_forgetPassword.ForeColor = System.Drawing.Color.White;
        btn_forgetPassword.Icon = null;
        btn_forgetPassword.ImageLocation = new System.Drawing.Point(0, 0);
        btn_forgetPassword.ImageSize = new System.Drawing.Size(0, 0);
        btn_forgetPassword.Inactive1 = System.Drawing.Color.CornflowerBlue;
        btn_forgetPassword.Inactive2 = System.Drawing.Color.RoyalBlue;
        btn_forgetPassword.Location = new System.Drawing.Point(12, 150);
        btn_forgetPassword.Name = "btn_forgetPassword";
        btn_forgetPassword.Radius = 6;
        btn_forgetPassword.Size = new System.Drawing.Size(120, 26);
        btn_forgetPassword.Stroke = 0;
        btn_forgetPassword.StrokeColor = System.Drawing.Color.Gray;
        btn_forgetPassword.TabIndex = 170;
        btn_forgetPassword.Text = "Quên mật khẩu";
        btn_forgetPassword.Transparency = false;
        btn_forgetPassword.Click += btn_forgetPassword_Click;
        // 
        // FormLogin
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        BackColor = System.Drawing.Color.FromArgb(232, 240, 250);
        ClientSize = new System.Drawing.Size(511, 188);
        Controls.Add(btn_forgetPassword);
        Controls.Add(txt_password);
        Controls.Add(label2);
        Controls.Add(txt_username);
        Controls.Add(label1);
        Controls.Add(btn_login);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        KeyPreview = true;
        MaximizeBox = false;
        MaximumSize = new System.Drawing.Size(527, 227);
        MinimizeBox = false;
        Name = "FormLogin";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Đăng nhập phần mềm Viet Parking";
        TopMost = true;
        Load += FormLogin_Load;
        LocationChanged += FormLogin_LocationChanged;
        KeyDown += FormLogin_KeyDown;
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion
    private TGMTcontrols.DefaultButton btn_login;
    private TGMTcontrols.PasswordBox txt_password;
    private System.Windows.Forms.Label label2;
    private TGMTcontrols.RoundedTextBox txt_username;
    private System.Windows.Forms.Label label1;
    private TGMTcontrols.DefaultButton btn_forgetPassword;
}
