namespace VietParking.UI;

partial class PopupForgotPassword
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
        label1 = new System.Windows.Forms.Label();
        btn_close = new TGMTcontrols.DefaultButton();
        SuspendLayout();
        // 
        // label1
        // 
        label1.Font = new System.Drawing.Font("Segoe UI", 12F);
        label1.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
        label1.Location = new System.Drawing.Point(20, 20);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(360, 50);
        label1.TabIndex = 0;
        label1.Text = "Vui lòng liên hệ quản trị viên để đặt lại mật khẩu.";
        // 
        // btn_close
        // 
        btn_close.BackColor = System.Drawing.Color.Transparent;
        btn_close.DialogResult = System.Windows.Forms.DialogResult.OK;
        btn_close.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
        btn_close.ForeColor = System.Drawing.Color.White;
        btn_close.Inactive1 = System.Drawing.Color.DeepSkyBlue;
        btn_close.Inactive2 = System.Drawing.Color.DodgerBlue;
        btn_close.Location = new System.Drawing.Point(140, 80);
        btn_close.Name = "btn_close";
        btn_close.Radius = 6;
        btn_close.Size = new System.Drawing.Size(120, 40);
        btn_close.TabIndex = 1;
        btn_close.Text = "Đóng";
        // 
        // PopupForgotPassword
        // 
        AcceptButton = btn_close;
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackColor = System.Drawing.Color.FromArgb(232, 240, 250);
        ClientSize = new System.Drawing.Size(400, 140);
        Controls.Add(btn_close);
        Controls.Add(label1);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "PopupForgotPassword";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "Quên mật khẩu";
        TopMost = true;
        ResumeLayout(false);
    }

    #endregion
    private System.Windows.Forms.Label label1;
    private TGMTcontrols.DefaultButton btn_close;
}
