/*
 * Collects one distance per line for each panel and passes them to the open Form1 window. On
 * Принять, Button1_Click reads the panel count from Form1's TextBox23 and stores each parsed
 * distance in Module1.M_l_p. It lists each distance in Form1's ListBox1, calls Form1.RB_1 with
 * TextBox12's value and the count, then sets Module1.Fl_RB1 and closes. Form1 must be open under
 * the name "Form1".
 */
namespace LineCalc;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

[DesignerGenerated]
public class Form2 : Form
{
	private IContainer components;

	private Button _Button1;

	public Form2()
	{
		InitializeComponent();
	}

	[DebuggerNonUserCode]
	protected override void Dispose(bool disposing)
	{
		try
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
		}
		finally
		{
			base.Dispose(disposing);
		}
	}

	[DebuggerStepThrough]
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.Label1 = new System.Windows.Forms.Label();
		this.TextBox1 = new System.Windows.Forms.TextBox();
		this.Button1 = new System.Windows.Forms.Button();
		base.SuspendLayout();
		this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label1.Location = new System.Drawing.Point(12, 9);
		this.Label1.Name = "Label1";
		this.Label1.Size = new System.Drawing.Size(360, 48);
		this.Label1.TabIndex = 0;
		this.Label1.Text = "Укажите расстояние от селектора до каждой панели в метрах, по одной панели в строке, в порядке панелей";
		this.TextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.TextBox1.Location = new System.Drawing.Point(12, 60);
		this.TextBox1.Multiline = true;
		this.TextBox1.Name = "TextBox1";
		this.TextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.TextBox1.Size = new System.Drawing.Size(360, 240);
		this.TextBox1.TabIndex = 1;
		this.Button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Button1.Location = new System.Drawing.Point(272, 310);
		this.Button1.Name = "Button1";
		this.Button1.Size = new System.Drawing.Size(100, 28);
		this.Button1.TabIndex = 2;
		this.Button1.Text = "Принять";
		this.Button1.UseVisualStyleBackColor = true;
		this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.SystemColors.ActiveCaption;
		this.ClientSize = new System.Drawing.Size(384, 350);
		this.Controls.Add(this.Label1);
		this.Controls.Add(this.TextBox1);
		this.Controls.Add(this.Button1);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Name = "Form2";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Расстояния до абонентских панелей";
		base.ResumeLayout(false);
		base.PerformLayout();
	}

	internal virtual Label Label1 { get; set; }

	internal virtual TextBox TextBox1 { get; set; }

	internal virtual Button Button1
	{
		get { return _Button1; }
		set
		{
			// Moves the Click handler along with the button, so the assignment in
			// InitializeComponent is what wires Button1_Click.
			if (_Button1 != null) _Button1.Click -= Button1_Click;
			_Button1 = value;
			if (_Button1 != null) _Button1.Click += Button1_Click;
		}
	}

	private void Button1_Click(object sender, EventArgs e)
	{
		Form1 form = (Form1)Application.OpenForms["Form1"];
		string[] lines = TextBox1.Lines;
		// Val gives 0 for non-numeric text, so the list is cleared and nothing is stored; checked
		// makes an out-of-range count throw.
		int kolVo = checked((int)Math.Round(Conversion.Val(form.TextBox23.Text)));
		form.ListBox1.Items.Clear();
		for (int i = 1; i <= kolVo; i++)
		{
			// Read as Form1 reads its own fields: points become commas for the comma-decimal
			// culture, and a missing or non-numeric line stays 0 so that Rasch reports it.
			string line = i <= lines.Length ? lines[i - 1].Replace(".", ",") : "";
			double rasst = Versioned.IsNumeric(line) ? Convert.ToDouble(line) : 0.0;
			Module1.M_l_p[i - 1] = rasst;
			form.ListBox1.Items.Add("Расстояние до панели № " + Conversions.ToString(i) + " - " + Conversions.ToString(rasst) + " м. ");
		}
		form.RB_1(checked((int)Math.Round(Conversion.Val(form.TextBox12.Text))), kolVo);
		Module1.Fl_RB1 = true;
		Close();
	}
}
