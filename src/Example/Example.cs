/*
 * A Windows Forms demo window shows six AdvancedProgressBar controls, each set up with its own
 * shape, fill type, gradient direction and colors, and each starting at position 0. An enabled
 * timer raises Tick on the UI thread, and each tick moves every bar one step toward 100. Main runs
 * this form as the application's message loop.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Example
{
	public partial class Example : System.Windows.Forms.Form
	{


		/// <summary>
		/// Enabled with no Interval set, so it ticks at the Timer default of 100 ms.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private AdvancedProgressBarControl.AdvancedProgressBar PB1;
		private AdvancedProgressBarControl.AdvancedProgressBar PB2;
		private AdvancedProgressBarControl.AdvancedProgressBar PB3;
		private AdvancedProgressBarControl.AdvancedProgressBar PB4;
		private AdvancedProgressBarControl.AdvancedProgressBar PB5;
		private AdvancedProgressBarControl.AdvancedProgressBar PB6;

		public Example()
		{
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();
		}
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// This method is required for Windows Forms designer support - do not modify
		/// its contents with a code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.PB5 = new AdvancedProgressBarControl.AdvancedProgressBar();
			this.PB6 = new AdvancedProgressBarControl.AdvancedProgressBar();
			this.PB4 = new AdvancedProgressBarControl.AdvancedProgressBar();
			this.PB3 = new AdvancedProgressBarControl.AdvancedProgressBar();
			this.PB2 = new AdvancedProgressBarControl.AdvancedProgressBar();
			this.PB1 = new AdvancedProgressBarControl.AdvancedProgressBar();
			this.SuspendLayout();
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// PB5
			// 
			this.PB5.BackColor = System.Drawing.Color.Transparent;
			this.PB5.BorderColor = System.Drawing.Color.OrangeRed;
			this.PB5.BorderDisplay = true;
			this.PB5.BorderSize = 1;
			this.PB5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.PB5.Color2 = System.Drawing.Color.Aqua;
			this.PB5.FillingMethod = AdvancedProgressBarControl.AdvancedProgressBar.FillingType.Horizontal;
			this.PB5.Font = new System.Drawing.Font("Tahoma", 8F);
			this.PB5.ForeColor = System.Drawing.Color.Green;
			this.PB5.GradientMethod = AdvancedProgressBarControl.AdvancedProgressBar.FillDirection.LeftToRight;
			this.PB5.Location = new System.Drawing.Point(16, 304);
			this.PB5.Name = "PB5";
			this.PB5.PercentDisplay = true;
			this.PB5.Position = 0;
			this.PB5.ProgressBarBackColor = System.Drawing.Color.Violet;
			this.PB5.Shape = AdvancedProgressBarControl.AdvancedProgressBar.ProgressBarShape.Parallelogram;
			this.PB5.Size = new System.Drawing.Size(360, 48);
			this.PB5.TabIndex = 0;
			// 
			// PB6
			// 
			this.PB6.BackColor = System.Drawing.Color.Transparent;
			this.PB6.BorderColor = System.Drawing.Color.Black;
			this.PB6.BorderDisplay = true;
			this.PB6.BorderSize = 1;
			this.PB6.Color1 = System.Drawing.Color.DarkBlue;
			this.PB6.Color2 = System.Drawing.Color.White;
			this.PB6.FillingMethod = AdvancedProgressBarControl.AdvancedProgressBar.FillingType.VerticalLeft;
			this.PB6.Font = new System.Drawing.Font("Tahoma", 8F);
			this.PB6.ForeColor = System.Drawing.Color.Green;
			this.PB6.GradientMethod = AdvancedProgressBarControl.AdvancedProgressBar.FillDirection.RightToLeft;
			this.PB6.Location = new System.Drawing.Point(104, 96);
			this.PB6.Name = "PB6";
			this.PB6.PercentDisplay = true;
			this.PB6.Position = 0;
			this.PB6.ProgressBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.PB6.Shape = AdvancedProgressBarControl.AdvancedProgressBar.ProgressBarShape.Diamond;
			this.PB6.Size = new System.Drawing.Size(200, 176);
			this.PB6.TabIndex = 1;
			// 
			// PB4
			// 
			this.PB4.BackColor = System.Drawing.Color.Transparent;
			this.PB4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.PB4.BorderDisplay = true;
			this.PB4.BorderSize = 1;
			this.PB4.Color1 = System.Drawing.Color.GreenYellow;
			this.PB4.Color2 = System.Drawing.Color.Beige;
			this.PB4.FillingMethod = AdvancedProgressBarControl.AdvancedProgressBar.FillingType.VerticalDown;
			this.PB4.Font = new System.Drawing.Font("Tahoma", 6F);
			this.PB4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.PB4.GradientMethod = AdvancedProgressBarControl.AdvancedProgressBar.FillDirection.RightToLeft;
			this.PB4.Location = new System.Drawing.Point(16, 88);
			this.PB4.Name = "PB4";
			this.PB4.PercentDisplay = true;
			this.PB4.Position = 0;
			this.PB4.ProgressBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.PB4.Shape = AdvancedProgressBarControl.AdvancedProgressBar.ProgressBarShape.Square;
			this.PB4.Size = new System.Drawing.Size(72, 200);
			this.PB4.TabIndex = 3;
			// 
			// PB3
			// 
			this.PB3.BackColor = System.Drawing.Color.Transparent;
			this.PB3.BorderColor = System.Drawing.Color.Yellow;
			this.PB3.BorderDisplay = true;
			this.PB3.BorderSize = 1;
			this.PB3.Color1 = System.Drawing.Color.Blue;
			this.PB3.Color2 = System.Drawing.Color.Yellow;
			this.PB3.FillingMethod = AdvancedProgressBarControl.AdvancedProgressBar.FillingType.Direct;
			this.PB3.Font = new System.Drawing.Font("Tahoma", 8F);
			this.PB3.ForeColor = System.Drawing.SystemColors.Info;
			this.PB3.GradientMethod = AdvancedProgressBarControl.AdvancedProgressBar.FillDirection.Opposite;
			this.PB3.Location = new System.Drawing.Point(208, 32);
			this.PB3.Name = "PB3";
			this.PB3.PercentDisplay = true;
			this.PB3.Position = 0;
			this.PB3.ProgressBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.PB3.Shape = AdvancedProgressBarControl.AdvancedProgressBar.ProgressBarShape.Rectangle;
			this.PB3.Size = new System.Drawing.Size(176, 32);
			this.PB3.TabIndex = 2;
			// 
			// PB2
			// 
			this.PB2.BackColor = System.Drawing.Color.Transparent;
			this.PB2.BorderColor = System.Drawing.Color.White;
			this.PB2.BorderDisplay = true;
			this.PB2.BorderSize = 1;
			this.PB2.Color1 = System.Drawing.Color.Navy;
			this.PB2.Color2 = System.Drawing.Color.White;
			this.PB2.FillingMethod = AdvancedProgressBarControl.AdvancedProgressBar.FillingType.VerticalDown;
			this.PB2.Font = new System.Drawing.Font("Tahoma", 7F);
			this.PB2.ForeColor = System.Drawing.Color.DarkOliveGreen;
			this.PB2.GradientMethod = AdvancedProgressBarControl.AdvancedProgressBar.FillDirection.Opposite;
			this.PB2.Location = new System.Drawing.Point(320, 104);
			this.PB2.Name = "PB2";
			this.PB2.PercentDisplay = true;
			this.PB2.Position = 0;
			this.PB2.ProgressBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.PB2.Shape = AdvancedProgressBarControl.AdvancedProgressBar.ProgressBarShape.RoundedRectangle;
			this.PB2.Size = new System.Drawing.Size(64, 176);
			this.PB2.TabIndex = 1;
			// 
			// PB1
			// 
			this.PB1.BackColor = System.Drawing.Color.Transparent;
			this.PB1.BorderColor = System.Drawing.Color.Maroon;
			this.PB1.BorderDisplay = true;
			this.PB1.BorderSize = 1;
			this.PB1.Color1 = System.Drawing.Color.Honeydew;
			this.PB1.Color2 = System.Drawing.Color.IndianRed;
			this.PB1.FillingMethod = AdvancedProgressBarControl.AdvancedProgressBar.FillingType.VerticalDown;
			this.PB1.Font = new System.Drawing.Font("Tahoma", 12F);
			this.PB1.ForeColor = System.Drawing.Color.Black;
			this.PB1.GradientMethod = AdvancedProgressBarControl.AdvancedProgressBar.FillDirection.Opposite;
			this.PB1.Location = new System.Drawing.Point(16, 16);
			this.PB1.Name = "PB1";
			this.PB1.PercentDisplay = true;
			this.PB1.Position = 0;
			this.PB1.ProgressBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.PB1.Shape = AdvancedProgressBarControl.AdvancedProgressBar.ProgressBarShape.RoundedSquare;
			this.PB1.Size = new System.Drawing.Size(184, 64);
			this.PB1.TabIndex = 0;
			// 
			// Example
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.SkyBlue;
			this.ClientSize = new System.Drawing.Size(400, 376);
			this.Controls.Add(this.PB5);
			this.Controls.Add(this.PB6);
			this.Controls.Add(this.PB4);
			this.Controls.Add(this.PB3);
			this.Controls.Add(this.PB2);
			this.Controls.Add(this.PB1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.Name = "Example";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Advanced ProgressBar example.";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Example_Paint);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// Windows Forms needs a single-threaded apartment for its UI thread.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			Application.Run(new Example());
		}
		
		void Form1_Load(object sender, System.EventArgs e)
		{
		}
		
		void timer1_Tick(object sender, System.EventArgs e)
		{
			// Each bar is capped separately: a bar at 99 goes to 100, and later ticks leave it at
			// 100.
			if (PB1.Position < 100)
				PB1.Position++;
			if (PB2.Position < 100)
				PB2.Position++;
			if (PB3.Position < 100)
				PB3.Position++;
			if (PB4.Position < 100)
				PB4.Position++;
			if (PB5.Position < 100)
				PB5.Position++;
			if (PB6.Position < 100)
				PB6.Position++;
		}
		void Example_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{

		}
	}
}
