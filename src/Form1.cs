/*
 * Sizes the voltage drop on a two-wire supply line that feeds a chain of subscriber panels, and
 * the conductor section needed to keep that drop within a set percentage. The user picks a
 * resistivity (standard copper or typed, corrected for temperature), the conductor sections, the
 * line length, the panel count, the allowed loss and one of four load layouts. Rasch checks these
 * inputs and works out the distribution coefficient KR and the totals. It then repeats the loss
 * calculation for each growing prefix of panels and lists everything in ListBox3. The RB_ methods
 * hand their results over through the fields p_sum and KR, so Rasch reads them straight after each
 * call; panel distances live in Module1.M_l_p, and Module1.Fl_RB1 gates the layout that uses
 * loaded distances.
 */
namespace LineCalc;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

[DesignerGenerated]
public class Form1 : Form
{
	private IContainer components;

	/// <summary>
	/// Upper index for Naimen, Sprov and Rprov, which the constructor sizes to razm + 1 = 31
	/// entries.
	/// </summary>
	private const int razm = 30;

	public string[] Naimen;
	public double[] Sprov;
	public double[] Rprov;
	/// <summary>
	/// Resistivity in Ohm·mm²/m after temperature correction; handlers update it and show it in
	/// TextBox13, and Rasch reads it back from that box before use.
	/// </summary>
	public double Ro;
	public int I3;
	/// <summary>
	/// Distribution coefficient: total panel moment (power times distance) over line length times
	/// total power, so 1 when all load sits at the far end.
	/// </summary>
	public double KR;
	public double Pngr;

	/// <summary>
	/// Per-panel powers in W for the first version option; the _nd value applies to all but the
	/// last two panels and the _na value to those two, or to every panel when there are fewer than
	/// 3.
	/// </summary>
	public const double P_nd1 = 0.2;
	public const double P_na1 = 1.1;
	public const double P_nd2 = 0.28;
	public const double P_na2 = 0.8;

	/// <summary>
	/// Current per-panel pair, copied from one of the constant pairs by the version radio buttons
	/// and read by every power sum.
	/// </summary>
	public double P_nd;
	public double P_na;

	public const double pi_ = 0.1415;
	public const double d_p = 25.0;

	/// <summary>
	/// False until the first RadioButton14 CheckedChanged, which InitializeComponent raises by
	/// checking that button; only later calls convert a section to a diameter.
	/// </summary>
	public bool Fl_p;
	public double S;
	public double D;
	public double[] M_p_p;
	/// <summary>
	/// Power sum left by whichever RB_ method ran last; Rasch reads it straight after its own
	/// calls.
	/// </summary>
	public double p_sum;
	/// <summary>
	/// 0 for the short run (Button3), 1 for the detailed run (Button4); Rasch gets it as p_ras and
	/// Button2 picks the report heading from it.
	/// </summary>
	public int PAR_R;

	private RadioButton _RadioButton5;
	private HScrollBar _HScrollBar1;
	private RadioButton _RadioButton6;
	private Button _Button1;
	private RadioButton _RadioButton1;
	private RadioButton _RadioButton12;
	private RadioButton _RadioButton10;
	private RadioButton _RadioButton11;
	private HScrollBar _HScrollBar2;
	private RadioButton _RadioButton13;
	private RadioButton _RadioButton14;
	private Button _Button2;
	private Button _Button3;
	private Button _Button4;
	private CheckBox _CheckBox1;
	private RadioButton _RadioButton2;
	private RadioButton _RadioButton3;

	public Form1()
	{
		base.Load += Form1_Load;
		Naimen = new string[razm + 1];
		Sprov = new double[razm + 1];
		Rprov = new double[razm + 1];
		M_p_p = new double[33];
		// Setting Checked inside InitializeComponent already raises the wired handlers, so
		// RadioButton5 computes Ro from the 50 °C in TextBox15 (0.018 × 1.117 ≈ 0.0201) and
		// RadioButton14 sets Fl_p, all before Form1_Load runs.
		InitializeComponent();
	}

	[DebuggerNonUserCode]
	protected override void Dispose(bool disposing)
	{
		// Base Dispose sits in finally so the form is released even if disposing the container
		// throws.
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

	/// <summary>
	/// Builds every control with its defaults (200 m line, 5 panels, 25 % loss, 0,21 mm² section,
	/// 50 °C); assigning a control to its property attaches its handlers through the setters below.
	/// </summary>
	[DebuggerStepThrough]
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LineCalc.Form1));
		this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.ФайлToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.GroupBox5 = new System.Windows.Forms.GroupBox();
		this.TextBox3 = new System.Windows.Forms.TextBox();
		this.Label5 = new System.Windows.Forms.Label();
		this.Button1 = new System.Windows.Forms.Button();
		this.Label3 = new System.Windows.Forms.Label();
		this.RadioButton1 = new System.Windows.Forms.RadioButton();
		this.Label2 = new System.Windows.Forms.Label();
		this.TextBox1 = new System.Windows.Forms.TextBox();
		this.Label60 = new System.Windows.Forms.Label();
		this.RadioButton12 = new System.Windows.Forms.RadioButton();
		this.Label61 = new System.Windows.Forms.Label();
		this.Label62 = new System.Windows.Forms.Label();
		this.RadioButton10 = new System.Windows.Forms.RadioButton();
		this.RadioButton11 = new System.Windows.Forms.RadioButton();
		this.GroupBox2 = new System.Windows.Forms.GroupBox();
		this.CheckBox1 = new System.Windows.Forms.CheckBox();
		this.Label4 = new System.Windows.Forms.Label();
		this.TextBox2 = new System.Windows.Forms.TextBox();
		this.Label11 = new System.Windows.Forms.Label();
		this.Label16 = new System.Windows.Forms.Label();
		this.TextBox14 = new System.Windows.Forms.TextBox();
		this.Label17 = new System.Windows.Forms.Label();
		this.Label44 = new System.Windows.Forms.Label();
		this.Label45 = new System.Windows.Forms.Label();
		this.TextBox12 = new System.Windows.Forms.TextBox();
		this.HScrollBar2 = new System.Windows.Forms.HScrollBar();
		this.Label57 = new System.Windows.Forms.Label();
		this.Label58 = new System.Windows.Forms.Label();
		this.TextBox16 = new System.Windows.Forms.TextBox();
		this.Label63 = new System.Windows.Forms.Label();
		this.Label69 = new System.Windows.Forms.Label();
		this.TextBox23 = new System.Windows.Forms.TextBox();
		this.Label1 = new System.Windows.Forms.Label();
		this.Label10 = new System.Windows.Forms.Label();
		this.TextBox4 = new System.Windows.Forms.TextBox();
		this.RadioButton6 = new System.Windows.Forms.RadioButton();
		this.HScrollBar1 = new System.Windows.Forms.HScrollBar();
		this.TextBox15 = new System.Windows.Forms.TextBox();
		this.Label55 = new System.Windows.Forms.Label();
		this.Label56 = new System.Windows.Forms.Label();
		this.TextBox13 = new System.Windows.Forms.TextBox();
		this.Label40 = new System.Windows.Forms.Label();
		this.Label47 = new System.Windows.Forms.Label();
		this.Label48 = new System.Windows.Forms.Label();
		this.RadioButton5 = new System.Windows.Forms.RadioButton();
		this.GroupBox1 = new System.Windows.Forms.GroupBox();
		this.Label7 = new System.Windows.Forms.Label();
		this.TextBox5 = new System.Windows.Forms.TextBox();
		this.Label6 = new System.Windows.Forms.Label();
		this.Label12 = new System.Windows.Forms.Label();
		this.RadioButton13 = new System.Windows.Forms.RadioButton();
		this.Label13 = new System.Windows.Forms.Label();
		this.TextBox6 = new System.Windows.Forms.TextBox();
		this.RadioButton14 = new System.Windows.Forms.RadioButton();
		this.Button2 = new System.Windows.Forms.Button();
		this.Button3 = new System.Windows.Forms.Button();
		this.Button4 = new System.Windows.Forms.Button();
		this.ListBox1 = new System.Windows.Forms.ListBox();
		this.GroupBox3 = new System.Windows.Forms.GroupBox();
		this.Label9 = new System.Windows.Forms.Label();
		this.RadioButton2 = new System.Windows.Forms.RadioButton();
		this.Label15 = new System.Windows.Forms.Label();
		this.RadioButton3 = new System.Windows.Forms.RadioButton();
		this.ListBox3 = new System.Windows.Forms.ListBox();
		this.ContextMenuStrip1.SuspendLayout();
		this.GroupBox5.SuspendLayout();
		this.GroupBox2.SuspendLayout();
		this.GroupBox1.SuspendLayout();
		this.GroupBox3.SuspendLayout();
		base.SuspendLayout();
		this.ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ФайлToolStripMenuItem });
		this.ContextMenuStrip1.Name = "ContextMenuStrip1";
		this.ContextMenuStrip1.Size = new System.Drawing.Size(115, 28);
		this.ФайлToolStripMenuItem.Name = "ФайлToolStripMenuItem";
		this.ФайлToolStripMenuItem.Size = new System.Drawing.Size(114, 24);
		this.ФайлToolStripMenuItem.Text = "Файл";
		this.GroupBox5.Controls.Add(this.TextBox3);
		this.GroupBox5.Controls.Add(this.Label5);
		this.GroupBox5.Controls.Add(this.Button1);
		this.GroupBox5.Controls.Add(this.Label3);
		this.GroupBox5.Controls.Add(this.RadioButton1);
		this.GroupBox5.Controls.Add(this.Label2);
		this.GroupBox5.Controls.Add(this.TextBox1);
		this.GroupBox5.Controls.Add(this.Label60);
		this.GroupBox5.Controls.Add(this.RadioButton12);
		this.GroupBox5.Controls.Add(this.Label61);
		this.GroupBox5.Controls.Add(this.Label62);
		this.GroupBox5.Controls.Add(this.RadioButton10);
		this.GroupBox5.Controls.Add(this.RadioButton11);
		this.GroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.GroupBox5.Location = new System.Drawing.Point(572, 11);
		this.GroupBox5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.GroupBox5.Name = "GroupBox5";
		this.GroupBox5.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.GroupBox5.Size = new System.Drawing.Size(559, 218);
		this.GroupBox5.TabIndex = 163;
		this.GroupBox5.TabStop = false;
		this.GroupBox5.Text = "Коэффициент распределения нагрузки";
		this.TextBox3.Enabled = false;
		this.TextBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.TextBox3.Location = new System.Drawing.Point(431, 180);
		this.TextBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.TextBox3.Name = "TextBox3";
		this.TextBox3.Size = new System.Drawing.Size(48, 23);
		this.TextBox3.TabIndex = 188;
		this.TextBox3.Text = "1";
		this.TextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.Label5.AutoSize = true;
		this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
		this.Label5.ForeColor = System.Drawing.Color.Navy;
		this.Label5.Location = new System.Drawing.Point(81, 184);
		this.Label5.Name = "Label5";
		this.Label5.Size = new System.Drawing.Size(304, 17);
		this.Label5.TabIndex = 187;
		this.Label5.Text = "Коэффициент раcпределения нагрузки";
		this.Button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.Button1.Enabled = false;
		this.Button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
		this.Button1.Location = new System.Drawing.Point(431, 135);
		this.Button1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.Button1.Name = "Button1";
		this.Button1.Size = new System.Drawing.Size(102, 30);
		this.Button1.TabIndex = 186;
		this.Button1.Text = "Загрузить";
		this.Button1.UseVisualStyleBackColor = true;
		this.Label3.AutoSize = true;
		this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label3.Location = new System.Drawing.Point(99, 142);
		this.Label3.Name = "Label3";
		this.Label3.Size = new System.Drawing.Size(286, 17);
		this.Label3.TabIndex = 183;
		this.Label3.Text = "Известны точные расстояния до панелей";
		this.RadioButton1.AutoSize = true;
		this.RadioButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.RadioButton1.Location = new System.Drawing.Point(401, 142);
		this.RadioButton1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.RadioButton1.Name = "RadioButton1";
		this.RadioButton1.Size = new System.Drawing.Size(17, 16);
		this.RadioButton1.TabIndex = 182;
		this.RadioButton1.UseVisualStyleBackColor = true;
		this.Label2.AutoSize = true;
		this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label2.Location = new System.Drawing.Point(485, 102);
		this.Label2.Name = "Label2";
		this.Label2.Size = new System.Drawing.Size(17, 17);
		this.Label2.TabIndex = 181;
		this.Label2.Text = "м";
		this.TextBox1.Enabled = false;
		this.TextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.TextBox1.Location = new System.Drawing.Point(431, 98);
		this.TextBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.TextBox1.Name = "TextBox1";
		this.TextBox1.Size = new System.Drawing.Size(48, 23);
		this.TextBox1.TabIndex = 180;
		this.TextBox1.Text = "40";
		this.TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.Label60.AutoSize = true;
		this.Label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label60.Location = new System.Drawing.Point(111, 101);
		this.Label60.Name = "Label60";
		this.Label60.Size = new System.Drawing.Size(274, 17);
		this.Label60.TabIndex = 179;
		this.Label60.Text = "Известно расстояние до первой панели";
		this.RadioButton12.AutoSize = true;
		this.RadioButton12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.RadioButton12.Location = new System.Drawing.Point(401, 102);
		this.RadioButton12.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.RadioButton12.Name = "RadioButton12";
		this.RadioButton12.Size = new System.Drawing.Size(17, 16);
		this.RadioButton12.TabIndex = 178;
		this.RadioButton12.UseVisualStyleBackColor = true;
		this.Label61.AutoSize = true;
		this.Label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label61.Location = new System.Drawing.Point(20, 33);
		this.Label61.Name = "Label61";
		this.Label61.Size = new System.Drawing.Size(365, 17);
		this.Label61.TabIndex = 177;
		this.Label61.Text = "Вся нагрузка сосредоточена в конце линии (шлейфа)";
		this.Label62.AutoSize = true;
		this.Label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label62.Location = new System.Drawing.Point(48, 66);
		this.Label62.Name = "Label62";
		this.Label62.Size = new System.Drawing.Size(337, 17);
		this.Label62.TabIndex = 176;
		this.Label62.Text = "Нагрузка равномерно распределена вдоль линии";
		this.RadioButton10.AutoSize = true;
		this.RadioButton10.Checked = true;
		this.RadioButton10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.RadioButton10.Location = new System.Drawing.Point(401, 33);
		this.RadioButton10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.RadioButton10.Name = "RadioButton10";
		this.RadioButton10.Size = new System.Drawing.Size(17, 16);
		this.RadioButton10.TabIndex = 175;
		this.RadioButton10.TabStop = true;
		this.RadioButton10.UseVisualStyleBackColor = true;
		this.RadioButton11.AutoSize = true;
		this.RadioButton11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.RadioButton11.Location = new System.Drawing.Point(401, 67);
		this.RadioButton11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.RadioButton11.Name = "RadioButton11";
		this.RadioButton11.Size = new System.Drawing.Size(17, 16);
		this.RadioButton11.TabIndex = 174;
		this.RadioButton11.UseVisualStyleBackColor = true;
		this.GroupBox2.Controls.Add(this.CheckBox1);
		this.GroupBox2.Controls.Add(this.Label4);
		this.GroupBox2.Controls.Add(this.TextBox2);
		this.GroupBox2.Controls.Add(this.Label11);
		this.GroupBox2.Controls.Add(this.Label16);
		this.GroupBox2.Controls.Add(this.TextBox14);
		this.GroupBox2.Controls.Add(this.Label17);
		this.GroupBox2.Controls.Add(this.Label44);
		this.GroupBox2.Controls.Add(this.Label45);
		this.GroupBox2.Controls.Add(this.TextBox12);
		this.GroupBox2.Controls.Add(this.HScrollBar2);
		this.GroupBox2.Controls.Add(this.Label57);
		this.GroupBox2.Controls.Add(this.Label58);
		this.GroupBox2.Controls.Add(this.TextBox16);
		this.GroupBox2.Controls.Add(this.Label63);
		this.GroupBox2.Controls.Add(this.Label69);
		this.GroupBox2.Controls.Add(this.TextBox23);
		this.GroupBox2.Controls.Add(this.Label1);
		this.GroupBox2.Controls.Add(this.Label10);
		this.GroupBox2.Controls.Add(this.TextBox4);
		this.GroupBox2.Controls.Add(this.RadioButton6);
		this.GroupBox2.Controls.Add(this.HScrollBar1);
		this.GroupBox2.Controls.Add(this.TextBox15);
		this.GroupBox2.Controls.Add(this.Label55);
		this.GroupBox2.Controls.Add(this.Label56);
		this.GroupBox2.Controls.Add(this.TextBox13);
		this.GroupBox2.Controls.Add(this.Label40);
		this.GroupBox2.Controls.Add(this.Label47);
		this.GroupBox2.Controls.Add(this.Label48);
		this.GroupBox2.Controls.Add(this.RadioButton5);
		this.GroupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.GroupBox2.Location = new System.Drawing.Point(12, 11);
		this.GroupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.GroupBox2.Name = "GroupBox2";
		this.GroupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.GroupBox2.Size = new System.Drawing.Size(552, 334);
		this.GroupBox2.TabIndex = 157;
		this.GroupBox2.TabStop = false;
		this.GroupBox2.Text = "Укажите параметры используемого провода";
		this.CheckBox1.AutoSize = true;
		this.CheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.CheckBox1.Location = new System.Drawing.Point(463, 197);
		this.CheckBox1.Name = "CheckBox1";
		this.CheckBox1.Size = new System.Drawing.Size(78, 21);
		this.CheckBox1.TabIndex = 222;
		this.CheckBox1.Text = "Да/Нет";
		this.CheckBox1.UseVisualStyleBackColor = true;
		this.Label4.AutoSize = true;
		this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label4.Location = new System.Drawing.Point(409, 197);
		this.Label4.Name = "Label4";
		this.Label4.Size = new System.Drawing.Size(48, 17);
		this.Label4.TabIndex = 220;
		this.Label4.Text = "мм. кв";
		this.TextBox2.Enabled = false;
		this.TextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
		this.TextBox2.Location = new System.Drawing.Point(348, 194);
		this.TextBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.TextBox2.Name = "TextBox2";
		this.TextBox2.Size = new System.Drawing.Size(55, 23);
		this.TextBox2.TabIndex = 221;
		this.TextBox2.Text = "0,5";
		this.TextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.Label11.AutoSize = true;
		this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label11.Location = new System.Drawing.Point(47, 197);
		this.Label11.Name = "Label11";
		this.Label11.Size = new System.Drawing.Size(292, 17);
		this.Label11.TabIndex = 219;
		this.Label11.Text = "Укажите сечение жилы дополнит. питания";
		this.Label16.AutoSize = true;
		this.Label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label16.Location = new System.Drawing.Point(409, 163);
		this.Label16.Name = "Label16";
		this.Label16.Size = new System.Drawing.Size(48, 17);
		this.Label16.TabIndex = 217;
		this.Label16.Text = "мм. кв";
		this.TextBox14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.TextBox14.Location = new System.Drawing.Point(348, 160);
		this.TextBox14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.TextBox14.Name = "TextBox14";
		this.TextBox14.Size = new System.Drawing.Size(55, 23);
		this.TextBox14.TabIndex = 218;
		this.TextBox14.Text = "0,21";
		this.TextBox14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.Label17.AutoSize = true;
		this.Label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label17.Location = new System.Drawing.Point(77, 163);
		this.Label17.Name = "Label17";
		this.Label17.Size = new System.Drawing.Size(262, 17);
		this.Label17.TabIndex = 216;
		this.Label17.Text = "Укажите сечение жилы шины питания";
		this.Label44.AutoSize = true;
		this.Label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label44.Location = new System.Drawing.Point(411, 234);
		this.Label44.Name = "Label44";
		this.Label44.Size = new System.Drawing.Size(17, 17);
		this.Label44.TabIndex = 208;
		this.Label44.Text = "м";
		this.Label45.AutoSize = true;
		this.Label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label45.Location = new System.Drawing.Point(68, 234);
		this.Label45.Name = "Label45";
		this.Label45.Size = new System.Drawing.Size(271, 17);
		this.Label45.TabIndex = 206;
		this.Label45.Text = "Общая протяженность линии (шлейфа)";
		this.TextBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.TextBox12.Location = new System.Drawing.Point(348, 231);
		this.TextBox12.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.TextBox12.Name = "TextBox12";
		this.TextBox12.Size = new System.Drawing.Size(57, 23);
		this.TextBox12.TabIndex = 207;
		this.TextBox12.Text = "200";
		this.TextBox12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.HScrollBar2.LargeChange = 1;
		this.HScrollBar2.Location = new System.Drawing.Point(447, 268);
		this.HScrollBar2.Maximum = 32;
		this.HScrollBar2.Minimum = 1;
		this.HScrollBar2.Name = "HScrollBar2";
		this.HScrollBar2.Size = new System.Drawing.Size(49, 23);
		this.HScrollBar2.TabIndex = 205;
		this.HScrollBar2.Value = 5;
		this.Label57.AutoSize = true;
		this.Label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label57.Location = new System.Drawing.Point(84, 302);
		this.Label57.Name = "Label57";
		this.Label57.Size = new System.Drawing.Size(249, 17);
		this.Label57.TabIndex = 202;
		this.Label57.Text = "Допустимые потери по напряжению";
		this.Label58.AutoSize = true;
		this.Label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label58.Location = new System.Drawing.Point(411, 302);
		this.Label58.Name = "Label58";
		this.Label58.Size = new System.Drawing.Size(20, 17);
		this.Label58.TabIndex = 204;
		this.Label58.Text = "%";
		this.TextBox16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.TextBox16.Location = new System.Drawing.Point(348, 299);
		this.TextBox16.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.TextBox16.Name = "TextBox16";
		this.TextBox16.Size = new System.Drawing.Size(57, 23);
		this.TextBox16.TabIndex = 203;
		this.TextBox16.Text = "25";
		this.TextBox16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.Label63.AutoSize = true;
		this.Label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label63.Location = new System.Drawing.Point(411, 271);
		this.Label63.Name = "Label63";
		this.Label63.Size = new System.Drawing.Size(26, 17);
		this.Label63.TabIndex = 201;
		this.Label63.Text = "Шт";
		this.Label69.AutoSize = true;
		this.Label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label69.Location = new System.Drawing.Point(100, 268);
		this.Label69.Name = "Label69";
		this.Label69.Size = new System.Drawing.Size(233, 17);
		this.Label69.TabIndex = 199;
		this.Label69.Text = "Количество абонентских панелей";
		this.TextBox23.Enabled = false;
		this.TextBox23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.TextBox23.Location = new System.Drawing.Point(348, 265);
		this.TextBox23.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.TextBox23.Name = "TextBox23";
		this.TextBox23.Size = new System.Drawing.Size(57, 23);
		this.TextBox23.TabIndex = 200;
		this.TextBox23.Text = "5";
		this.TextBox23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.Label1.AutoSize = true;
		this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label1.Location = new System.Drawing.Point(13, 30);
		this.Label1.Name = "Label1";
		this.Label1.Size = new System.Drawing.Size(297, 17);
		this.Label1.TabIndex = 182;
		this.Label1.Text = "Введите удельное сопротивление при 20°С";
		this.Label10.AutoSize = true;
		this.Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label10.Location = new System.Drawing.Point(409, 29);
		this.Label10.Name = "Label10";
		this.Label10.Size = new System.Drawing.Size(97, 17);
		this.Label10.TabIndex = 181;
		this.Label10.Text = "Ом · мм.кв / м";
		this.TextBox4.Enabled = false;
		this.TextBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.TextBox4.Location = new System.Drawing.Point(348, 26);
		this.TextBox4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.TextBox4.Name = "TextBox4";
		this.TextBox4.Size = new System.Drawing.Size(55, 23);
		this.TextBox4.TabIndex = 180;
		this.TextBox4.Text = "0.0175";
		this.TextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.RadioButton6.AutoSize = true;
		this.RadioButton6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.RadioButton6.Location = new System.Drawing.Point(316, 30);
		this.RadioButton6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.RadioButton6.Name = "RadioButton6";
		this.RadioButton6.Size = new System.Drawing.Size(17, 16);
		this.RadioButton6.TabIndex = 177;
		this.RadioButton6.UseVisualStyleBackColor = true;
		this.HScrollBar1.LargeChange = 1;
		this.HScrollBar1.Location = new System.Drawing.Point(447, 86);
		this.HScrollBar1.Maximum = 55;
		this.HScrollBar1.Name = "HScrollBar1";
		this.HScrollBar1.Size = new System.Drawing.Size(49, 23);
		this.HScrollBar1.TabIndex = 166;
		this.HScrollBar1.Value = 50;
		this.TextBox15.Enabled = false;
		this.TextBox15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.TextBox15.Location = new System.Drawing.Point(348, 86);
		this.TextBox15.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.TextBox15.Name = "TextBox15";
		this.TextBox15.Size = new System.Drawing.Size(57, 23);
		this.TextBox15.TabIndex = 127;
		this.TextBox15.Text = "50";
		this.TextBox15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.Label55.AutoSize = true;
		this.Label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label55.Location = new System.Drawing.Point(411, 89);
		this.Label55.Name = "Label55";
		this.Label55.Size = new System.Drawing.Size(23, 17);
		this.Label55.TabIndex = 126;
		this.Label55.Text = "°С";
		this.Label56.AutoSize = true;
		this.Label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label56.Location = new System.Drawing.Point(110, 89);
		this.Label56.Name = "Label56";
		this.Label56.Size = new System.Drawing.Size(229, 17);
		this.Label56.TabIndex = 125;
		this.Label56.Text = "Температура окружающей среды";
		this.TextBox13.Enabled = false;
		this.TextBox13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.TextBox13.Location = new System.Drawing.Point(348, 123);
		this.TextBox13.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.TextBox13.Name = "TextBox13";
		this.TextBox13.Size = new System.Drawing.Size(57, 23);
		this.TextBox13.TabIndex = 123;
		this.TextBox13.Text = "0.0175";
		this.TextBox13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.Label40.AutoSize = true;
		this.Label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label40.Location = new System.Drawing.Point(411, 126);
		this.Label40.Name = "Label40";
		this.Label40.Size = new System.Drawing.Size(101, 17);
		this.Label40.TabIndex = 119;
		this.Label40.Text = "Ом · мм.кв. / м";
		this.Label47.AutoSize = true;
		this.Label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label47.Location = new System.Drawing.Point(9, 126);
		this.Label47.Name = "Label47";
		this.Label47.Size = new System.Drawing.Size(328, 17);
		this.Label47.TabIndex = 84;
		this.Label47.Text = "Удельное сопротивление медной жилы провода";
		this.Label48.AutoSize = true;
		this.Label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label48.Location = new System.Drawing.Point(77, 59);
		this.Label48.Name = "Label48";
		this.Label48.Size = new System.Drawing.Size(227, 17);
		this.Label48.TabIndex = 80;
		this.Label48.Text = "Стандартное значение для меди";
		this.RadioButton5.AutoSize = true;
		this.RadioButton5.Checked = true;
		this.RadioButton5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.RadioButton5.Location = new System.Drawing.Point(316, 60);
		this.RadioButton5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.RadioButton5.Name = "RadioButton5";
		this.RadioButton5.Size = new System.Drawing.Size(17, 16);
		this.RadioButton5.TabIndex = 31;
		this.RadioButton5.TabStop = true;
		this.RadioButton5.UseVisualStyleBackColor = true;
		this.GroupBox1.Controls.Add(this.Label7);
		this.GroupBox1.Controls.Add(this.TextBox5);
		this.GroupBox1.Controls.Add(this.Label6);
		this.GroupBox1.Controls.Add(this.Label12);
		this.GroupBox1.Controls.Add(this.RadioButton13);
		this.GroupBox1.Controls.Add(this.Label13);
		this.GroupBox1.Controls.Add(this.TextBox6);
		this.GroupBox1.Controls.Add(this.RadioButton14);
		this.GroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.GroupBox1.Location = new System.Drawing.Point(12, 360);
		this.GroupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.GroupBox1.Name = "GroupBox1";
		this.GroupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.GroupBox1.Size = new System.Drawing.Size(292, 92);
		this.GroupBox1.TabIndex = 174;
		this.GroupBox1.TabStop = false;
		this.GroupBox1.Text = "Пересчет";
		this.Label7.AutoSize = true;
		this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label7.Location = new System.Drawing.Point(233, 58);
		this.Label7.Name = "Label7";
		this.Label7.Size = new System.Drawing.Size(26, 17);
		this.Label7.TabIndex = 206;
		this.Label7.Text = "мм";
		this.TextBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.TextBox5.Location = new System.Drawing.Point(175, 28);
		this.TextBox5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.TextBox5.Name = "TextBox5";
		this.TextBox5.Size = new System.Drawing.Size(52, 23);
		this.TextBox5.TabIndex = 205;
		this.TextBox5.Text = "0,21";
		this.TextBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.Label6.AutoSize = true;
		this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label6.Location = new System.Drawing.Point(6, 58);
		this.Label6.Name = "Label6";
		this.Label6.Size = new System.Drawing.Size(124, 17);
		this.Label6.TabIndex = 204;
		this.Label6.Text = "Укажите диаметр";
		this.Label12.AutoSize = true;
		this.Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label12.Location = new System.Drawing.Point(233, 31);
		this.Label12.Name = "Label12";
		this.Label12.Size = new System.Drawing.Size(44, 17);
		this.Label12.TabIndex = 203;
		this.Label12.Text = "мм.кв";
		this.RadioButton13.AutoSize = true;
		this.RadioButton13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.RadioButton13.Location = new System.Drawing.Point(145, 59);
		this.RadioButton13.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.RadioButton13.Name = "RadioButton13";
		this.RadioButton13.Size = new System.Drawing.Size(17, 16);
		this.RadioButton13.TabIndex = 202;
		this.RadioButton13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.RadioButton13.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.RadioButton13.UseVisualStyleBackColor = true;
		this.Label13.AutoSize = true;
		this.Label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label13.Location = new System.Drawing.Point(6, 34);
		this.Label13.Name = "Label13";
		this.Label13.Size = new System.Drawing.Size(123, 17);
		this.Label13.TabIndex = 201;
		this.Label13.Text = "Укажите сечение";
		this.TextBox6.Enabled = false;
		this.TextBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.TextBox6.Location = new System.Drawing.Point(175, 55);
		this.TextBox6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.TextBox6.Name = "TextBox6";
		this.TextBox6.Size = new System.Drawing.Size(52, 23);
		this.TextBox6.TabIndex = 200;
		this.TextBox6.Text = "0,52";
		this.TextBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.RadioButton14.AutoSize = true;
		this.RadioButton14.Checked = true;
		this.RadioButton14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.RadioButton14.Location = new System.Drawing.Point(145, 35);
		this.RadioButton14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.RadioButton14.Name = "RadioButton14";
		this.RadioButton14.Size = new System.Drawing.Size(17, 16);
		this.RadioButton14.TabIndex = 199;
		this.RadioButton14.TabStop = true;
		this.RadioButton14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.RadioButton14.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.RadioButton14.UseVisualStyleBackColor = true;
		this.Button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.Button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
		this.Button2.Location = new System.Drawing.Point(426, 453);
		this.Button2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.Button2.Name = "Button2";
		this.Button2.Size = new System.Drawing.Size(140, 39);
		this.Button2.TabIndex = 176;
		this.Button2.Text = "Отчет";
		this.Button2.UseVisualStyleBackColor = true;
		this.Button3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.Button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
		this.Button3.Location = new System.Drawing.Point(426, 359);
		this.Button3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.Button3.Name = "Button3";
		this.Button3.Size = new System.Drawing.Size(140, 39);
		this.Button3.TabIndex = 175;
		this.Button3.Text = "Расчет";
		this.Button3.UseVisualStyleBackColor = true;
		this.Button4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.Button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
		this.Button4.Location = new System.Drawing.Point(426, 408);
		this.Button4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.Button4.Name = "Button4";
		this.Button4.Size = new System.Drawing.Size(140, 38);
		this.Button4.TabIndex = 178;
		this.Button4.Text = "Подробный расчет";
		this.Button4.UseVisualStyleBackColor = true;
		this.ListBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.ListBox1.ForeColor = System.Drawing.Color.FromArgb(128, 64, 64);
		this.ListBox1.FormattingEnabled = true;
		this.ListBox1.ItemHeight = 18;
		this.ListBox1.Location = new System.Drawing.Point(570, 326);
		this.ListBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.ListBox1.Name = "ListBox1";
		this.ListBox1.Size = new System.Drawing.Size(474, 166);
		this.ListBox1.TabIndex = 254;
		this.GroupBox3.Controls.Add(this.Label9);
		this.GroupBox3.Controls.Add(this.RadioButton2);
		this.GroupBox3.Controls.Add(this.Label15);
		this.GroupBox3.Controls.Add(this.RadioButton3);
		this.GroupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.GroupBox3.Location = new System.Drawing.Point(656, 268);
		this.GroupBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.GroupBox3.Name = "GroupBox3";
		this.GroupBox3.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.GroupBox3.Size = new System.Drawing.Size(350, 54);
		this.GroupBox3.TabIndex = 256;
		this.GroupBox3.TabStop = false;
		this.GroupBox3.Text = "Версия системы ";
		this.Label9.AutoSize = true;
		this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label9.Location = new System.Drawing.Point(229, 24);
		this.Label9.Name = "Label9";
		this.Label9.Size = new System.Drawing.Size(75, 17);
		this.Label9.TabIndex = 204;
		this.Label9.Text = "V. 2-20-15";
		this.RadioButton2.AutoSize = true;
		this.RadioButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.RadioButton2.Location = new System.Drawing.Point(316, 24);
		this.RadioButton2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.RadioButton2.Name = "RadioButton2";
		this.RadioButton2.Size = new System.Drawing.Size(17, 16);
		this.RadioButton2.TabIndex = 202;
		this.RadioButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.RadioButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.RadioButton2.UseVisualStyleBackColor = true;
		this.Label15.AutoSize = true;
		this.Label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.Label15.Location = new System.Drawing.Point(110, 24);
		this.Label15.Name = "Label15";
		this.Label15.Size = new System.Drawing.Size(75, 17);
		this.Label15.TabIndex = 201;
		this.Label15.Text = "V. 1-19-14";
		this.RadioButton3.AutoSize = true;
		this.RadioButton3.Checked = true;
		this.RadioButton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.RadioButton3.Location = new System.Drawing.Point(200, 24);
		this.RadioButton3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.RadioButton3.Name = "RadioButton3";
		this.RadioButton3.Size = new System.Drawing.Size(17, 16);
		this.RadioButton3.TabIndex = 199;
		this.RadioButton3.TabStop = true;
		this.RadioButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.RadioButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.RadioButton3.UseVisualStyleBackColor = true;
		this.ListBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		this.ListBox3.ForeColor = System.Drawing.Color.Maroon;
		this.ListBox3.FormattingEnabled = true;
		this.ListBox3.ItemHeight = 18;
		this.ListBox3.Location = new System.Drawing.Point(570, 233);
		this.ListBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.ListBox3.Name = "ListBox3";
		this.ListBox3.Size = new System.Drawing.Size(561, 274);
		this.ListBox3.TabIndex = 257;
		this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.SystemColors.ActiveCaption;
		this.ClientSize = new System.Drawing.Size(1136, 513);
		this.Controls.Add(this.ListBox3);
		this.Controls.Add(this.GroupBox3);
		this.Controls.Add(this.ListBox1);
		this.Controls.Add(this.Button4);
		this.Controls.Add(this.Button2);
		this.Controls.Add(this.Button3);
		this.Controls.Add(this.GroupBox1);
		this.Controls.Add(this.GroupBox5);
		this.Controls.Add(this.GroupBox2);
		this.DoubleBuffered = true;
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		this.Name = "Form1";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Расстановка абонентских панелей в системе селекторной связи ПМ ALLATRO PR (V-1.20201015)";
		this.ContextMenuStrip1.ResumeLayout(false);
		this.GroupBox5.ResumeLayout(false);
		this.GroupBox5.PerformLayout();
		this.GroupBox2.ResumeLayout(false);
		this.GroupBox2.PerformLayout();
		this.GroupBox1.ResumeLayout(false);
		this.GroupBox1.PerformLayout();
		this.GroupBox3.ResumeLayout(false);
		this.GroupBox3.PerformLayout();
		base.ResumeLayout(false);
	}

	internal virtual ContextMenuStrip ContextMenuStrip1 { get; set; }

	internal virtual ToolStripMenuItem ФайлToolStripMenuItem { get; set; }

	internal virtual GroupBox GroupBox5 { get; set; }

	internal virtual GroupBox GroupBox2 { get; set; }

	internal virtual TextBox TextBox15 { get; set; }

	internal virtual Label Label55 { get; set; }

	internal virtual Label Label56 { get; set; }

	internal virtual TextBox TextBox13 { get; set; }

	internal virtual Label Label40 { get; set; }

	internal virtual Label Label47 { get; set; }

	internal virtual Label Label48 { get; set; }

	/// <summary>
	/// Setter moves the handler from the control being replaced to the new one, so each control is
	/// wired once; every property with a backing field follows this pattern.
	/// </summary>
	internal virtual RadioButton RadioButton5
	{
		get { return _RadioButton5; }
		set
		{
			if (_RadioButton5 != null) _RadioButton5.CheckedChanged -= RadioButton5_CheckedChanged;
			_RadioButton5 = value;
			if (_RadioButton5 != null) _RadioButton5.CheckedChanged += RadioButton5_CheckedChanged;
		}
	}

	internal virtual HScrollBar HScrollBar1
	{
		get { return _HScrollBar1; }
		set
		{
			if (_HScrollBar1 != null) _HScrollBar1.Scroll -= HScrollBar1_Scroll;
			_HScrollBar1 = value;
			if (_HScrollBar1 != null) _HScrollBar1.Scroll += HScrollBar1_Scroll;
		}
	}

	internal virtual RadioButton RadioButton6
	{
		get { return _RadioButton6; }
		set
		{
			if (_RadioButton6 != null) _RadioButton6.CheckedChanged -= RadioButton6_CheckedChanged;
			_RadioButton6 = value;
			if (_RadioButton6 != null) _RadioButton6.CheckedChanged += RadioButton6_CheckedChanged;
		}
	}

	internal virtual Label Label10 { get; set; }

	internal virtual TextBox TextBox4 { get; set; }

	internal virtual TextBox TextBox3 { get; set; }

	internal virtual Label Label5 { get; set; }

	internal virtual Button Button1
	{
		get { return _Button1; }
		set
		{
			if (_Button1 != null) _Button1.Click -= Button1_Click;
			_Button1 = value;
			if (_Button1 != null) _Button1.Click += Button1_Click;
		}
	}

	internal virtual Label Label3 { get; set; }

	internal virtual RadioButton RadioButton1
	{
		get { return _RadioButton1; }
		set
		{
			if (_RadioButton1 != null) _RadioButton1.CheckedChanged -= RadioButton1_CheckedChanged;
			_RadioButton1 = value;
			if (_RadioButton1 != null) _RadioButton1.CheckedChanged += RadioButton1_CheckedChanged;
		}
	}

	internal virtual Label Label2 { get; set; }

	internal virtual TextBox TextBox1 { get; set; }

	internal virtual Label Label60 { get; set; }

	internal virtual RadioButton RadioButton12
	{
		get { return _RadioButton12; }
		set
		{
			if (_RadioButton12 != null) _RadioButton12.CheckedChanged -= RadioButton12_CheckedChanged;
			_RadioButton12 = value;
			if (_RadioButton12 != null) _RadioButton12.CheckedChanged += RadioButton12_CheckedChanged;
		}
	}

	internal virtual Label Label61 { get; set; }

	internal virtual Label Label62 { get; set; }

	internal virtual RadioButton RadioButton10
	{
		get { return _RadioButton10; }
		set
		{
			if (_RadioButton10 != null) _RadioButton10.CheckedChanged -= RadioButton10_CheckedChanged;
			_RadioButton10 = value;
			if (_RadioButton10 != null) _RadioButton10.CheckedChanged += RadioButton10_CheckedChanged;
		}
	}

	internal virtual RadioButton RadioButton11
	{
		get { return _RadioButton11; }
		set
		{
			if (_RadioButton11 != null) _RadioButton11.CheckedChanged -= RadioButton11_CheckedChanged;
			_RadioButton11 = value;
			if (_RadioButton11 != null) _RadioButton11.CheckedChanged += RadioButton11_CheckedChanged;
		}
	}

	internal virtual GroupBox GroupBox1 { get; set; }

	internal virtual Label Label1 { get; set; }

	internal virtual HScrollBar HScrollBar2
	{
		get { return _HScrollBar2; }
		set
		{
			if (_HScrollBar2 != null) _HScrollBar2.Scroll -= HScrollBar2_Scroll;
			_HScrollBar2 = value;
			if (_HScrollBar2 != null) _HScrollBar2.Scroll += HScrollBar2_Scroll;
		}
	}

	internal virtual Label Label57 { get; set; }

	internal virtual Label Label58 { get; set; }

	internal virtual TextBox TextBox16 { get; set; }

	internal virtual Label Label63 { get; set; }

	internal virtual Label Label69 { get; set; }

	internal virtual TextBox TextBox23 { get; set; }

	internal virtual Label Label44 { get; set; }

	internal virtual Label Label45 { get; set; }

	internal virtual TextBox TextBox12 { get; set; }

	internal virtual TextBox TextBox5 { get; set; }

	internal virtual Label Label6 { get; set; }

	internal virtual Label Label12 { get; set; }

	internal virtual RadioButton RadioButton13
	{
		get { return _RadioButton13; }
		set
		{
			if (_RadioButton13 != null) _RadioButton13.CheckedChanged -= RadioButton13_CheckedChanged;
			_RadioButton13 = value;
			if (_RadioButton13 != null) _RadioButton13.CheckedChanged += RadioButton13_CheckedChanged;
		}
	}

	internal virtual Label Label13 { get; set; }

	internal virtual TextBox TextBox6 { get; set; }

	internal virtual RadioButton RadioButton14
	{
		get { return _RadioButton14; }
		set
		{
			if (_RadioButton14 != null) _RadioButton14.CheckedChanged -= RadioButton14_CheckedChanged;
			_RadioButton14 = value;
			if (_RadioButton14 != null) _RadioButton14.CheckedChanged += RadioButton14_CheckedChanged;
		}
	}

	internal virtual Label Label7 { get; set; }

	internal virtual Button Button2
	{
		get { return _Button2; }
		set
		{
			if (_Button2 != null) _Button2.Click -= Button2_Click;
			_Button2 = value;
			if (_Button2 != null) _Button2.Click += Button2_Click;
		}
	}

	internal virtual Button Button3
	{
		get { return _Button3; }
		set
		{
			if (_Button3 != null) _Button3.Click -= Button3_Click;
			_Button3 = value;
			if (_Button3 != null) _Button3.Click += Button3_Click;
		}
	}

	internal virtual Button Button4
	{
		get { return _Button4; }
		set
		{
			if (_Button4 != null) _Button4.Click -= Button4_Click_1;
			_Button4 = value;
			if (_Button4 != null) _Button4.Click += Button4_Click_1;
		}
	}

	internal virtual CheckBox CheckBox1
	{
		get { return _CheckBox1; }
		set
		{
			if (_CheckBox1 != null) _CheckBox1.CheckedChanged -= CheckBox1_CheckedChanged;
			_CheckBox1 = value;
			if (_CheckBox1 != null) _CheckBox1.CheckedChanged += CheckBox1_CheckedChanged;
		}
	}

	internal virtual Label Label4 { get; set; }

	internal virtual TextBox TextBox2 { get; set; }

	internal virtual Label Label11 { get; set; }

	internal virtual Label Label16 { get; set; }

	internal virtual TextBox TextBox14 { get; set; }

	internal virtual Label Label17 { get; set; }

	internal virtual ListBox ListBox1 { get; set; }

	internal virtual GroupBox GroupBox3 { get; set; }

	internal virtual Label Label9 { get; set; }

	internal virtual RadioButton RadioButton2
	{
		get { return _RadioButton2; }
		set
		{
			if (_RadioButton2 != null) _RadioButton2.CheckedChanged -= RadioButton2_CheckedChanged_1;
			_RadioButton2 = value;
			if (_RadioButton2 != null) _RadioButton2.CheckedChanged += RadioButton2_CheckedChanged_1;
		}
	}

	internal virtual Label Label15 { get; set; }

	internal virtual RadioButton RadioButton3
	{
		get { return _RadioButton3; }
		set
		{
			if (_RadioButton3 != null) _RadioButton3.CheckedChanged -= RadioButton3_CheckedChanged_1;
			_RadioButton3 = value;
			if (_RadioButton3 != null) _RadioButton3.CheckedChanged += RadioButton3_CheckedChanged_1;
		}
	}

	internal virtual ListBox ListBox3 { get; set; }

	private void Form1_Load(object sender, EventArgs e)
	{
		Sprov[4] = 1.0;
		Rprov[4] = 0.0181;
		Sprov[5] = 1.5;
		Rprov[5] = 0.01815;
		Sprov[6] = 2.5;
		Rprov[6] = 0.0185;
		// TextBox13 still shows the value RadioButton5 computed; Rasch reads that box, so this
		// default matters only until then.
		Ro = 0.0184;
		KR = 1.0;
		Pngr = 9.0;
		for (int i = 0; i <= 32; i++)
		{
			// RadioButton3's CheckedChanged already set P_nd when InitializeComponent checked it, so
			// every entry of M_p_p starts at P_nd1.
			M_p_p[i] = P_nd;
			// Indices 0 to 32 are written, so Module1.M_l_p needs at least 33 entries; any loaded
			// distances are gone after startup.
			Module1.M_l_p[i] = 0.0;
		}
		Module1.Fl_RB1 = false;
		// This default matches the preselected RadioButton3, whose CheckedChanged handler has
		// already set the same values.
		P_nd = P_nd1;
		P_na = P_na1;
	}

	/// <summary>
	/// Standard copper is 0.018 at 20 °C, corrected by 0.0039 per degree; TextBox15 is filled from
	/// the scroll bar, so it holds a whole number.
	/// </summary>
	private void RadioButton5_CheckedChanged(object sender, EventArgs e)
	{
		TextBox4.Enabled = false;
		Ro = 0.018 * (1.0 + 0.0039 * (Convert.ToDouble(TextBox15.Text) - 20.0));
		TextBox13.Text = Strings.Format(Ro, "0.0000");
		TextBox13.Enabled = false;
	}

	private void Button3_Click(object sender, EventArgs e)
	{
		PAR_R = 0;
		Rasch(PAR_R);
	}

	/// <summary>
	/// Checks inputs in order and stops at the first invalid one with a message and focus on its
	/// box, then lists whole-line results followed by one block per panel prefix. RB_11, RB_12 and
	/// RB_1 overwrite KR and TextBox3 inside the loop, so the coefficient shown for a section
	/// belongs to that section's panels.
	/// </summary>
	public void Rasch(int p_ras)
	{
		// One loss percentage per section, indices 0 to 32, matching the 32-panel limit of
		// HScrollBar2.
		double[] poteriUch = new double[33];
		// Multiplier of the allowed loss; grows by one each time a section exceeds the current
		// limit.
		int mnozh = 1;

		ListBox3.Items.Clear();
		TextBox14.Text = TextBox14.Text.Replace(".", ",");
		TextBox23.Text = TextBox23.Text.Replace(".", ",");

		// Length must be numeric and strictly between 0 and 5001 m; Val returns 0 for text it
		// cannot read.
		if (!(Versioned.IsNumeric(TextBox12.Text) & Conversion.Val(TextBox12.Text) > 0.0 & Conversion.Val(TextBox12.Text) < 5001.0))
		{
			Interaction.MsgBox("Укажите протяженность линии (значения от 1 до 5000 м.", MsgBoxStyle.OkOnly, null);
			TextBox12.Focus();
			return;
		}
		// A typed resistivity is read again and corrected for the temperature, so a value changed
		// after RadioButton6 was checked is the one used.
		if (RadioButton6.Checked)
		{
			HScrollBar1_Scroll(HScrollBar1, null);
			if (!Versioned.IsNumeric(TextBox4.Text))
			{
				Interaction.MsgBox("Укажите удельное сопротивление медной жилы провода", MsgBoxStyle.OkOnly, null);
				TextBox4.Focus();
				return;
			}
		}
		if (!Versioned.IsNumeric(TextBox13.Text))
		{
			Interaction.MsgBox("Укажите удельное сопротивление медной жилы провода", MsgBoxStyle.OkOnly, null);
			TextBox13.Focus();
			return;
		}
		if (!Versioned.IsNumeric(TextBox16.Text))
		{
			Interaction.MsgBox("Укажите допустимые потери по напряжению", MsgBoxStyle.OkOnly, null);
			TextBox16.Focus();
			return;
		}
		// Allowed loss rounded to a whole percent; Math.Round rounds halves to even, so 12.5
		// becomes 12.
		int dopusk = checked((int)Math.Round(mnozh * Convert.ToDouble(TextBox16.Text)));
		// Resistivity must lie strictly between 0 and 2 Ohm·mm²/m.
		if (!(Convert.ToDouble(TextBox13.Text) > 0.0 & Convert.ToDouble(TextBox13.Text) < 2.0))
		{
			Interaction.MsgBox("Укажите удельное сопротивление жилы провода", MsgBoxStyle.OkOnly, null);
			TextBox13.Focus();
			return;
		}
		if (!Versioned.IsNumeric(TextBox14.Text))
		{
			Interaction.MsgBox("Укажите сечение жилы провода - значение в мм.кв.", MsgBoxStyle.OkOnly, null);
			TextBox14.Text = "0,21";
			TextBox14.Focus();
			return;
		}

		// With CheckBox1 the extra supply conductor's section is added, e.g. 0.21 + 0.5 = 0.71
		// mm².
		double sech = Convert.ToDouble(TextBox14.Text);
		if (CheckBox1.Checked)
		{
			if (!(Versioned.IsNumeric(TextBox2.Text) && Convert.ToDouble(TextBox2.Text) > 0.0))
			{
				Interaction.MsgBox("Укажите сечение жилы дополнительного провода - значение в мм.кв.", MsgBoxStyle.OkOnly, null);
				TextBox2.Text = "0,5";
				TextBox2.Focus();
				return;
			}
			sech = Convert.ToDouble(TextBox14.Text) + Convert.ToDouble(TextBox2.Text);
		}

		// KR is 1 for end load; (1 + 1/n) / 2 for uniform spacing, e.g. 5 panels give 0.6, equal
		// to RB_11's result only when all panels draw the same power; (L + l1) / (2L) when the
		// first distance is known, e.g. 200 and 40 m give 0.6.
		if (RadioButton10.Checked)
		{
			KR = 1.0;
			TextBox3.Text = Conversions.ToString(KR);
		}
		if (RadioButton11.Checked)
		{
			KR = (1.0 + 1.0 / Convert.ToDouble(TextBox23.Text)) / 2.0;
			TextBox3.Text = Conversions.ToString(KR);
		}
		if (RadioButton12.Checked)
		{
			if (!(Versioned.IsNumeric(TextBox1.Text) && Convert.ToDouble(TextBox1.Text) > 0.0 && Convert.ToDouble(TextBox1.Text) < 1001.0))
			{
				Interaction.MsgBox("Укажите расстояние до первой панели (Значения от 1 до 1000 м.", MsgBoxStyle.OkOnly, null);
				TextBox1.Text = "15";
				TextBox1.Focus();
				return;
			}
			KR = (Convert.ToDouble(TextBox12.Text) + Convert.ToDouble(TextBox1.Text)) / (2.0 * Convert.ToDouble(TextBox12.Text));
			TextBox3.Text = Conversions.ToString(KR);
		}
		// The loaded-distances layout runs only once Module1.Fl_RB1 is true; this form itself only
		// clears the flag.
		if (RadioButton1.Checked && !Module1.Fl_RB1)
		{
			Interaction.MsgBox("Для расчета коэффициента распределения нажмите кнопку 'Загрузить'", MsgBoxStyle.OkOnly, null);
			return;
		}

		Ro = Convert.ToDouble(TextBox13.Text);
		// Loop resistance counts both conductors, hence 2L: Ro 0.0201, 200 m and 0.21 mm² give
		// about 38.29 Ohm.
		double rLine = 2.0 * Ro * Convert.ToDouble(TextBox12.Text) / sech;
		ListBox3.Items.Add("Сопротивление жилы провода " + Conversions.ToString(2.0 * Convert.ToDouble(TextBox12.Text)) + " м. линии: " + Strings.Format(rLine, "0.00") + " Ом");
		// 576 over power is U squared over P, the load resistance at 24 V; the power is summed by
		// RB_10 for the current panel count and version, e.g. 5 panels give 2.8 W and 205.71 Ohm.
		RB_10(checked((int)Math.Round(Conversion.Val(TextBox12.Text))), checked((int)Math.Round(Conversion.Val(TextBox23.Text))));
		Pngr = p_sum;
		double rLoad = 576.0 / Pngr;
		// Turns the allowed loss into a load-to-line voltage ratio, e.g. 25 % gives (100 − 25) /
		// 25 = 3.
		double kf = (100.0 - Convert.ToDouble(TextBox16.Text)) / Convert.ToDouble(TextBox16.Text);
		// Follows from KR·rLine / (KR·rLine + rLoad) ≤ d/100, giving S ≥ 2·Ro·L·KR·kf / rLoad;
		// e.g. 0.0201, 200 m, KR 1, kf 3 and 205.71 Ohm give about 0.12 mm².
		double sRasch = 2.0 * Ro * Convert.ToDouble(TextBox12.Text) * KR * kf / rLoad;
		ListBox3.Items.Add("Сопротивление всей нагрузки: " + Strings.Format(rLoad, "0.00") + " Ом");
		ListBox3.Items.Add("Расчетное значение сечения жилы провода: " + Strings.Format(sRasch, "0.00") + " мм.кв.");
		// Line's share of the series divider, e.g. 38.29 / (38.29 + 205.71) ≈ 15.69 %.
		double poteri = 100.0 * KR * rLine / (KR * rLine + rLoad);
		ListBox3.Items.Add("Потери по напряжению для сечения " + Conversions.ToString(sech) + " мм.кв. составят: " + Strings.Format(poteri, "0.00") + " %");

		// Running distance for layouts that add a step per panel; restarts at 0 on each call.
		double rasst = 0.0;
		// A count of 0 gives −1, and the loop does not run.
		int last = checked((int)Math.Round(Conversion.Val(TextBox23.Text) - 1.0));
		for (int t = 0; t <= last; t++)
		{
			// End-loaded layout puts panels 1 m apart ending at the line's end, e.g. 200 m with 5
			// panels gives 196 to 200 m.
			if (RadioButton10.Checked)
			{
				if (t == 0)
				{
					Module1.M_l_p[0] = Conversion.Val(TextBox12.Text) - Conversion.Val(TextBox23.Text) + 1.0;
				}
				else
				{
					Module1.M_l_p[t] = Module1.M_l_p[0] + t;
				}
			}
			// Uniform layout adds L/n per panel, e.g. 40, 80, 120, 160 and 200 m.
			if (RadioButton11.Checked)
			{
				rasst += Conversion.Val(TextBox12.Text) / Conversion.Val(TextBox23.Text);
				Module1.M_l_p[t] = rasst;
			}
			// Panel 1 sits at TextBox1's distance and the rest are spaced evenly up to L, e.g.
			// steps of 40 m from 40 m on 200 m with 5 panels; a single panel is placed at L.
			if (RadioButton12.Checked)
			{
				if (t == 0)
				{
					if (Conversion.Val(TextBox23.Text) > 1.0)
					{
						Module1.M_l_p[0] = Conversion.Val(TextBox1.Text);
						rasst += Module1.M_l_p[0];
					}
					else
					{
						rasst = Conversion.Val(TextBox12.Text);
						Module1.M_l_p[0] = rasst;
					}
				}
				else
				{
					rasst += (Conversion.Val(TextBox12.Text) - Conversion.Val(TextBox1.Text)) / (Conversion.Val(TextBox23.Text) - 1.0);
					Module1.M_l_p[t] = rasst;
				}
			}
			if (RadioButton1.Checked && !Module1.Fl_RB1)
			{
				Interaction.MsgBox("Загрузите / Введите данные по расстановке панелей", MsgBoxStyle.OkOnly, null);
				return;
			}
			// Zero or negative distances stop the run, e.g. end-loaded with more panels than
			// metres, or an empty loaded slot.
			if (!(Module1.M_l_p[t] > 0.0))
			{
				Interaction.MsgBox("Расстояние до " + Conversions.ToString(t + 1) + " панели не указано", MsgBoxStyle.OkOnly, null);
				return;
			}

			// RB_ methods get the distance rounded to whole metres and treat the first t + 1
			// panels as a full set, so that set's own last two count at P_na.
			int rasstUch = checked((int)Math.Round(Module1.M_l_p[t]));
			if (RadioButton10.Checked) RB_10(rasstUch, t + 1);
			if (RadioButton11.Checked) RB_11(rasstUch, t + 1);
			if (RadioButton12.Checked) RB_12(rasstUch, t + 1);
			if (RadioButton1.Checked) RB_1(rasstUch, t + 1);

			rLine = 2.0 * Ro * Module1.M_l_p[t] / sech;
			rLoad = 576.0 / p_sum;
			poteriUch[t] = 100.0 * KR * rLine / (KR * rLine + rLoad);
			ListBox3.Items.Add("___________ УЧАСТОК № " + Conversions.ToString(t + 1));
			// p_ras 0 prints the distance only; any positive value adds resistance, power, load
			// and KR lines.
			if (p_ras == 0)
			{
				ListBox3.Items.Add("Расстояние до панели № " + Conversions.ToString(t + 1) + " - " + Conversions.ToString(Module1.M_l_p[t]) + " м. ");
			}
			if (p_ras > 0)
			{
				ListBox3.Items.Add("Сопротивление 2-х жил провода " + Conversions.ToString(Module1.M_l_p[t]) + " м. шлейфа: " + Strings.Format(rLine, "0.00") + " Ом");
				ListBox3.Items.Add("Мощность нагрузки              " + Conversions.ToString(t + 1) + " шт. панелей: " + Strings.Format(p_sum, "0.00") + " Вт");
				ListBox3.Items.Add("Сопротивление нагрузки         " + Conversions.ToString(t + 1) + " шт. панелей: " + Strings.Format(rLoad, "0.00") + " Ом");
				ListBox3.Items.Add("Коэффициент распределения линии " + Strings.Format(KR, "0.00") + " ");
			}
			ListBox3.Items.Add("Потери по напряжению           " + Strings.Format(poteriUch[t], "0.00") + " %");

			if (poteriUch[t] > dopusk)
			{
				// Scales the distance linearly to where the loss equals the limit, e.g. 200 m at
				// 30 % against 25 % gives 166.7 m.
				double rasstPorog = Module1.M_l_p[t] / poteriUch[t] * dopusk;
				ListBox3.Items.Add("На " + Conversions.ToString(t + 1) + " участке, расст., на котором падение напряж. превышает " + Conversions.ToString(dopusk) + "% - " + Strings.Format(rasstPorog, "0.0") + " м.");
				// Solves the section formula for L: L = S·576 / (2·Ro·kf·KR·p_sum), using kf for
				// the limit just exceeded.
				double rKrit = 576.0 / (2.0 * Ro * kf * KR);
				double rasstKrit = rKrit * sech / p_sum;
				ListBox3.Items.Add("Для " + Conversions.ToString(t + 1) + " панелей, критическое расстояние с падением " + Conversions.ToString(dopusk) + "% - " + Strings.Format(rasstKrit, "0.0") + " м.");
				// After each section that exceeds the limit, the threshold steps up to the next
				// multiple of TextBox16, e.g. 25% then 50% then 75%, so later sections are
				// reported against a higher bar; kf follows it, e.g. 50% gives (100 - 50) / 50 = 1.
				mnozh = checked(mnozh + 1);
				dopusk = checked((int)Math.Round(mnozh * Convert.ToDouble(TextBox16.Text)));
				kf = (100.0 - mnozh * Convert.ToDouble(TextBox16.Text)) / (mnozh * Convert.ToDouble(TextBox16.Text));
			}
		}
	}

	/// <summary>
	/// Temperature runs 0 to 55 °C; Rasch also calls this with null arguments, which are not read.
	/// With RadioButton6 checked and TextBox4 not numeric, Ro keeps its earlier value.
	/// </summary>
	private void HScrollBar1_Scroll(object sender, ScrollEventArgs e)
	{
		TextBox15.Text = Conversions.ToString(HScrollBar1.Value);
		TextBox4.Text = TextBox4.Text.Replace(".", ",");
		if (RadioButton6.Checked & Versioned.IsNumeric(TextBox4.Text))
		{
			double ro20 = Convert.ToDouble(TextBox4.Text);
			Ro = ro20 * (1.0 + 0.0039 * (Convert.ToDouble(TextBox15.Text) - 20.0));
		}
		if (RadioButton5.Checked)
		{
			double ro20 = 0.018;
			Ro = ro20 * (1.0 + 0.0039 * (Convert.ToDouble(TextBox15.Text) - 20.0));
		}
		TextBox13.Text = Strings.Format(Ro, "0.0000");
	}

	/// <summary>
	/// Power sum only; 2 panels give 2 × P_na, since fewer than 3 all count at P_na, and 0 panels
	/// give 0.
	/// </summary>
	public void RB_10(int ras_st, int kol_vo)
	{
		p_sum = 0.0;
		for (int i = 1; i <= kol_vo; i++)
		{
			if (kol_vo < 3)
			{
				p_sum += P_na;
			}
			else if (i <= kol_vo - 2)
			{
				p_sum += P_nd;
			}
			else
			{
				p_sum += P_na;
			}
		}
	}

	/// <summary>
	/// CheckedChanged fires on unchecking too, and this handler does not test Checked.
	/// </summary>
	private void RadioButton10_CheckedChanged(object sender, EventArgs e)
	{
		TextBox1.Enabled = false;
		Button1.Enabled = false;
		TextBox3.Enabled = false;
		RB_10(checked((int)Math.Round(Conversion.Val(TextBox12.Text))), checked((int)Math.Round(Conversion.Val(TextBox23.Text))));
		KR = 1.0;
		TextBox3.Text = Conversions.ToString(KR);
		Module1.Fl_RB1 = false;
	}

	/// <summary>
	/// Panels at L/kol_vo steps; total moment over L times total power, e.g. 200 m, 5 panels,
	/// version 1: 444 / 560 ≈ 0.79. With 0 panels or 0 m the double division gives NaN rather than
	/// throwing.
	/// </summary>
	public void RB_11(int ras_st, int kol_vo)
	{
		double moment = 0.0;
		p_sum = 0.0;
		for (int i = 1; i <= kol_vo; i++)
		{
			double rasst = (double)ras_st / kol_vo * i;
			if (kol_vo < 3)
			{
				moment += rasst * P_na;
				p_sum += P_na;
			}
			else if (i <= kol_vo - 2)
			{
				moment += rasst * P_nd;
				p_sum += P_nd;
			}
			else
			{
				p_sum += P_na;
				moment += rasst * P_na;
			}
		}
		KR = moment / (ras_st * p_sum);
		TextBox3.Text = Strings.Format(KR, "0.00");
	}

	private void RadioButton11_CheckedChanged(object sender, EventArgs e)
	{
		TextBox1.Enabled = false;
		Button1.Enabled = false;
		TextBox3.Enabled = false;
		RB_11(checked((int)Math.Round(Conversion.Val(TextBox12.Text))), checked((int)Math.Round(Conversion.Val(TextBox23.Text))));
		Module1.Fl_RB1 = false;
	}

	/// <summary>
	/// Same ratio as RB_11, first panel at TextBox1's distance: 100 m on 200 m with 3 panels gives
	/// 100, 150, 200 m and 405 / 480 ≈ 0.84. One panel gives KR = first / ras_st.
	/// </summary>
	public void RB_12(int ras_st, int kol_vo)
	{
		double moment = 0.0;
		double rasst = 0.0;
		p_sum = 0.0;
		double first = Conversion.Val(TextBox1.Text);
		// For kol_vo of 1 this divides a double by zero, which does not throw; the step is unused,
		// as fewer than 3 panels take the first branch below.
		double shag = (ras_st - first) / checked(kol_vo - 1);
		for (int i = 1; i <= kol_vo; i++)
		{
			if (kol_vo < 3)
			{
				if (i == 1) rasst = first;
				if (i == 2) rasst = ras_st;
				moment += rasst * P_na;
				p_sum += P_na;
			}
			else
			{
				rasst = first + shag * (i - 1);
				if (i <= kol_vo - 2)
				{
					moment += rasst * P_nd;
					p_sum += P_nd;
				}
				else
				{
					p_sum += P_na;
					moment += rasst * P_na;
				}
			}
		}
		KR = moment / (ras_st * p_sum);
		TextBox3.Text = Strings.Format(KR, "0.00");
	}

	/// <summary>
	/// Requires at least 2 panels while checked and a first distance from 1 to 1000 m, resetting a
	/// bad one to 15, before recomputing KR.
	/// </summary>
	private void RadioButton12_CheckedChanged(object sender, EventArgs e)
	{
		TextBox1.Enabled = true;
		Button1.Enabled = false;
		TextBox3.Enabled = false;
		if (Conversion.Val(TextBox23.Text) < 2.0 & RadioButton12.Checked)
		{
			Interaction.MsgBox("Для данного варианта расчета должно быть указано не менее 2-х панелей", MsgBoxStyle.OkOnly, null);
		}
		else if (!(Versioned.IsNumeric(TextBox1.Text) & Conversion.Val(TextBox1.Text) > 0.0 & Conversion.Val(TextBox1.Text) < 1001.0))
		{
			Interaction.MsgBox("Укажите расстояние до первой панели (Значения от 1 до 1000 м.", MsgBoxStyle.OkOnly, null);
			TextBox1.Text = "15";
			TextBox1.Focus();
		}
		else
		{
			RB_12(checked((int)Math.Round(Conversion.Val(TextBox12.Text))), checked((int)Math.Round(Conversion.Val(TextBox23.Text))));
			Module1.Fl_RB1 = false;
		}
	}

	/// <summary>
	/// Shows Form2 modally and disposes it on close; RadioButton1's handler enables Button1 and the
	/// other layouts' handlers disable it.
	/// </summary>
	private void Button1_Click(object sender, EventArgs e)
	{
		Form2 dialog = new Form2();
		dialog.ShowDialog();
		dialog.Dispose();
	}

	/// <summary>
	/// Moment over the stored distances M_l_p[0..kol_vo − 1], divided by ras_st, which Rasch passes
	/// as the last counted panel's distance; 50 and 120 m give 187 / 264 ≈ 0.71.
	/// </summary>
	public void RB_1(int ras_st, int kol_vo)
	{
		double moment = 0.0;
		p_sum = 0.0;
		for (int i = 1; i <= kol_vo; i++)
		{
			if (kol_vo < 3)
			{
				moment += Module1.M_l_p[i - 1] * P_na;
				p_sum += P_na;
			}
			else if (i <= kol_vo - 2)
			{
				moment += Module1.M_l_p[i - 1] * P_nd;
				p_sum += P_nd;
			}
			else
			{
				p_sum += P_na;
				moment += Module1.M_l_p[i - 1] * P_na;
			}
		}
		KR = moment / (ras_st * p_sum);
		TextBox3.Text = Strings.Format(KR, "0.00");
	}

	/// <summary>
	/// Unlike the other layouts, neither computes KR nor clears Module1.Fl_RB1.
	/// </summary>
	private void RadioButton1_CheckedChanged(object sender, EventArgs e)
	{
		TextBox1.Enabled = false;
		Button1.Enabled = true;
		TextBox3.Enabled = false;
	}

	/// <summary>
	/// Writes the inputs and every ListBox3 line from the last run to a relative path, so the file
	/// lands in the current directory; StreamWriter replaces an earlier file. Before any run
	/// ListBox3 is empty and PAR_R 0 picks the short heading.
	/// </summary>
	private void Button2_Click(object sender, EventArgs e)
	{
		string fileName = "Результаты расчета";
		StreamWriter writer = new StreamWriter(".\\\\" + fileName);
		writer.WriteLine("!!! Расстановка абонентских панелей в системе селекторной связи ALLATRO !!!");
		writer.WriteLine("-------------------------------");
		writer.WriteLine("Входные данные для расчета");
		writer.WriteLine("-------------------------------");
		if (RadioButton5.Checked)
		{
			writer.WriteLine("Марка кабеля - стандартная медная жила провода при 20°С");
		}
		else
		{
			writer.WriteLine("Удельное сопротивление при 20°С введено вручную " + TextBox4.Text + " Ом·мм.кв/м");
		}
		writer.WriteLine("Температура окружающей среды: " + TextBox15.Text + " °С");
		writer.WriteLine("Результирующее удельное сопротивление медной жилы провода: " + TextBox13.Text + " Ом·мм.кв/м");
		writer.WriteLine("Сечение жилы шины питания: " + TextBox14.Text + " мм.кв.");
		if (CheckBox1.Checked)
		{
			writer.WriteLine("Сечение жилы провода для дополнительного питания: " + TextBox2.Text + " мм.кв.");
		}
		writer.WriteLine("Общая протяженности линии (шлейфа): " + TextBox12.Text + " м.");
		writer.WriteLine("Количество абонентских панелей: " + TextBox23.Text + " Шт.");
		writer.WriteLine("Допустимые потери по напряжению: " + TextBox16.Text + " %");
		writer.WriteLine("-------------------------------");
		writer.WriteLine("Параметры распределения:");
		writer.WriteLine("-------------------------------");
		if (RadioButton10.Checked)
		{
			writer.WriteLine("Вся нагрузка сосредоточена в конце линии");
		}
		if (RadioButton11.Checked)
		{
			writer.WriteLine("Вся нагрузка равномерно распределена вдоль линии");
		}
		if (RadioButton12.Checked)
		{
			writer.WriteLine("Вся нагрузка равномерно распределена вдоль линии");
			writer.WriteLine("Расстояние от селектора до первой панели: " + TextBox1.Text + " м.");
		}
		if (RadioButton1.Checked)
		{
			writer.WriteLine("Известны расстояния до абонентских панелей:");
			for (int i = 0; i < ListBox1.Items.Count; i++)
			{
				writer.WriteLine(ListBox1.Items[i]);
			}
		}
		// After a full run of the uniform, known-first or loaded layouts this is the value for all
		// panels.
		writer.WriteLine("Коэффициент распределения нагрузки: " + Strings.Format(KR, "0.00"));
		writer.WriteLine("-------------------------------");
		if (PAR_R == 0)
		{
			writer.WriteLine("Результаты расчета:");
		}
		if (PAR_R == 1)
		{
			writer.WriteLine("Результаты подробного расчета:");
		}
		writer.WriteLine("-------------------------------");
		for (int i = 0; i < ListBox3.Items.Count; i++)
		{
			writer.WriteLine(ListBox3.Items[i]);
		}
		writer.Close();
		Interaction.MsgBox("Данные находятся в файле: " + fileName, MsgBoxStyle.OkOnly, null);
	}

	/// <summary>
	/// Typed 20 °C resistivity gets the same 0.0039 per degree correction; non-numeric text leaves
	/// Ro and TextBox13 unchanged.
	/// </summary>
	private void RadioButton6_CheckedChanged(object sender, EventArgs e)
	{
		TextBox4.Enabled = true;
		TextBox4.Focus();
		TextBox4.Text = TextBox4.Text.Replace(".", ",");
		if (!Versioned.IsNumeric(TextBox4.Text))
		{
			Interaction.MsgBox("Укажите удельное сопротивление медной жилы провода", MsgBoxStyle.OkOnly, null);
			TextBox4.Focus();
		}
		else
		{
			double ro20 = Convert.ToDouble(TextBox4.Text);
			Ro = ro20 * (1.0 + 0.0039 * (Convert.ToDouble(TextBox15.Text) - 20.0));
			TextBox13.Text = Strings.Format(Ro, "0.0000");
		}
	}

	/// <summary>
	/// Count 1 to 32, mirrored in the disabled TextBox23; Pngr uses RB_10's split, e.g. 7 panels in
	/// version 1 give 2 × 1.1 + 5 × 0.2 = 3.2 W. Clearing the flag blocks the loaded-distances
	/// layout until it is set again.
	/// </summary>
	private void HScrollBar2_Scroll(object sender, ScrollEventArgs e)
	{
		int kolVo = HScrollBar2.Value;
		TextBox23.Text = Conversions.ToString(kolVo);
		if (kolVo > 2)
		{
			Pngr = P_na * 2.0 + P_nd * checked(kolVo - 2);
		}
		else
		{
			Pngr = kolVo * P_na;
		}
		if (RadioButton12.Checked)
		{
			RB_12(checked((int)Math.Round(Conversion.Val(TextBox12.Text))), checked((int)Math.Round(Conversion.Val(TextBox23.Text))));
		}
		if (RadioButton11.Checked)
		{
			RB_11(checked((int)Math.Round(Conversion.Val(TextBox12.Text))), checked((int)Math.Round(Conversion.Val(TextBox23.Text))));
		}
		Module1.Fl_RB1 = false;
	}

	/// <summary>
	/// Section to diameter, D = √(4S/π): 0,21 mm² gives about 0.52 mm, TextBox6's starting value.
	/// </summary>
	private void RadioButton14_CheckedChanged(object sender, EventArgs e)
	{
		TextBox5.Enabled = true;
		TextBox6.Enabled = false;
		if (!Fl_p)
		{
			Fl_p = true;
		}
		else
		{
			S = Convert.ToDouble(TextBox5.Text.Replace(".", ","));
			TextBox6.Text = Strings.Format(Math.Pow(4.0 * S / Math.PI, 0.5), "0.00");
		}
	}

	/// <summary>
	/// Diameter to section, S = πD²/4: 0,52 mm gives about 0.21 mm²; the diameter is parsed before
	/// the boxes switch.
	/// </summary>
	private void RadioButton13_CheckedChanged(object sender, EventArgs e)
	{
		D = Convert.ToDouble(TextBox6.Text.Replace(".", ","));
		TextBox5.Enabled = false;
		TextBox6.Enabled = true;
		TextBox5.Text = Strings.Format(Math.PI * Math.Pow(D, 2.0) / 4.0, "0.00");
	}

	private void Button4_Click_1(object sender, EventArgs e)
	{
		PAR_R = 1;
		Rasch(PAR_R);
	}

	private void CheckBox1_CheckedChanged(object sender, EventArgs e)
	{
		if (CheckBox1.Checked)
		{
			TextBox2.Enabled = true;
			TextBox2.Focus();
		}
		else
		{
			TextBox2.Enabled = false;
		}
	}

	/// <summary>
	/// Powers change without recomputing p_sum or KR until the next scroll, layout change or run.
	/// </summary>
	private void RadioButton3_CheckedChanged_1(object sender, EventArgs e)
	{
		P_nd = P_nd1;
		P_na = P_na1;
	}

	/// <summary>
	/// Second pair: 5 panels draw 3 × 0.28 + 2 × 0.8 = 2.44 W instead of 2.8 W.
	/// </summary>
	private void RadioButton2_CheckedChanged_1(object sender, EventArgs e)
	{
		P_nd = P_nd2;
		P_na = P_na2;
	}
}
