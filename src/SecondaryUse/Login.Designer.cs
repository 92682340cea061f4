using System.Drawing;
using System.Windows.Forms;

namespace SecondaryUse
{
    partial class Login
    {
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.btnDataPunch = new Button();
            this.btnExit = new Button();
            this.statusStrip1 = new StatusStrip();
            this.errorProvider1 = new ErrorProvider();
            this.SuspendLayout();
            this.label1.Location = new Point(24, 24);
            this.label2.Location = new Point(130, 260);
            this.label2.Text = "User ID";
            this.label3.Location = new Point(130, 290);
            this.label3.Text = "Password";
            this.label4.Location = new Point(24, 60);
            this.textBox1.Location = new Point(230, 257);
            this.textBox2.Location = new Point(230, 287);
            this.textBox2.UseSystemPasswordChar = true;
            this.btnDataPunch.Location = new Point(150, 330);
            this.btnDataPunch.Text = "Login";
            this.btnDataPunch.Click += new System.EventHandler(this.btnDataPunch_Click);
            this.btnExit.Location = new Point(255, 330);
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Size = new Size(494, 22);
            this.ClientSize = new Size(494, 411);
            this.Controls.AddRange(new Control[] { this.label1, this.label2, this.label3, this.label4, this.textBox1, this.textBox2, this.btnDataPunch, this.btnExit, this.statusStrip1 });
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected Label label1, label2, label3, label4;
        protected TextBox textBox1, textBox2;
        protected Button btnDataPunch, btnExit;
        protected StatusStrip statusStrip1;
        protected ErrorProvider errorProvider1;
    }
}
