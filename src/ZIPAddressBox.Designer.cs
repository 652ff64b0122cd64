using System.ComponentModel;
namespace IPScanner.UIControl
{
  partial class ZIPAddressBox
  {
    /// <summary> 
    /// 필수 디자이너 변수입니다.
    /// </summary>
    private IContainer components = null;

    /// <summary> 
    /// 사용 중인 모든 리소스를 정리합니다.
    /// </summary>
    /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region 구성 요소 디자이너에서 생성한 코드

    /// <summary> 
    /// 디자이너 지원에 필요한 메서드입니다. 
    /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
    /// </summary>
    private void InitializeComponent()
    {
      this.tbAddress1 = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.tbAddress2 = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.tbAddress3 = new System.Windows.Forms.TextBox();
      this.tbAddress4 = new System.Windows.Forms.TextBox();
      this.SuspendLayout();
      // 
      // tbAddress1
      // 
      this.tbAddress1.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.tbAddress1.ImeMode = System.Windows.Forms.ImeMode.Disable;
      this.tbAddress1.Location = new System.Drawing.Point(3, 5);
      this.tbAddress1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.tbAddress1.MaxLength = 3;
      this.tbAddress1.Name = "tbAddress1";
      this.tbAddress1.Size = new System.Drawing.Size(40, 16);
      this.tbAddress1.TabIndex = 0;
      this.tbAddress1.Text = "###";
      this.tbAddress1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.tbAddress1.TextChanged += new System.EventHandler(this.tbAddress1_TextChanged);
      this.tbAddress1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAddress1_KeyPress);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.label1.Location = new System.Drawing.Point(38, -2);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(16, 25);
      this.label1.TabIndex = 1;
      this.label1.Text = ".";
      // 
      // tbAddress2
      // 
      this.tbAddress2.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.tbAddress2.ImeMode = System.Windows.Forms.ImeMode.Disable;
      this.tbAddress2.Location = new System.Drawing.Point(47, 5);
      this.tbAddress2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.tbAddress2.MaxLength = 3;
      this.tbAddress2.Name = "tbAddress2";
      this.tbAddress2.Size = new System.Drawing.Size(40, 16);
      this.tbAddress2.TabIndex = 1;
      this.tbAddress2.Text = "###";
      this.tbAddress2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.tbAddress2.TextChanged += new System.EventHandler(this.tbAddress2_TextChanged);
      this.tbAddress2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAddress2_KeyPress);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.label2.Location = new System.Drawing.Point(82, -2);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(16, 25);
      this.label2.TabIndex = 1;
      this.label2.Text = ".";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.label3.Location = new System.Drawing.Point(126, -2);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(16, 25);
      this.label3.TabIndex = 1;
      this.label3.Text = ".";
      // 
      // tbAddress3
      // 
      this.tbAddress3.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.tbAddress3.ImeMode = System.Windows.Forms.ImeMode.Disable;
      this.tbAddress3.Location = new System.Drawing.Point(91, 5);
      this.tbAddress3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.tbAddress3.MaxLength = 3;
      this.tbAddress3.Name = "tbAddress3";
      this.tbAddress3.Size = new System.Drawing.Size(40, 16);
      this.tbAddress3.TabIndex = 2;
      this.tbAddress3.Text = "###";
      this.tbAddress3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.tbAddress3.TextChanged += new System.EventHandler(this.tbAddress3_TextChanged);
      this.tbAddress3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAddress3_KeyPress);
      // 
      // tbAddress4
      // 
      this.tbAddress4.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.tbAddress4.ImeMode = System.Windows.Forms.ImeMode.Disable;
      this.tbAddress4.Location = new System.Drawing.Point(135, 5);
      this.tbAddress4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.tbAddress4.MaxLength = 3;
      this.tbAddress4.Name = "tbAddress4";
      this.tbAddress4.Size = new System.Drawing.Size(40, 16);
      this.tbAddress4.TabIndex = 3;
      this.tbAddress4.Text = "###";
      this.tbAddress4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.tbAddress4.TextChanged += new System.EventHandler(this.tbAddress4_TextChanged);
      this.tbAddress4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAddress4_KeyPress);
      // 
      // ZIPAddressBox
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.BackColor = System.Drawing.Color.White;
      this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Controls.Add(this.tbAddress4);
      this.Controls.Add(this.tbAddress3);
      this.Controls.Add(this.tbAddress2);
      this.Controls.Add(this.tbAddress1);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.Name = "ZIPAddressBox";
      this.Size = new System.Drawing.Size(178, 25);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.TextBox tbAddress1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox tbAddress2;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TextBox tbAddress3;
    private System.Windows.Forms.TextBox tbAddress4;
  }
}
