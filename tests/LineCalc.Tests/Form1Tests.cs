/*
 * Drives the main calculator window through its controls and checks its shown values, its result
 * list and the written report. Each test opens a fresh window with Window.Open and disposes of it
 * at the end. Actions that may raise prompts go through Window.Answer, and the texts it returns
 * are compared with the expected prompts. An empty answer means the action went through silently.
 * Input is typed with points or commas, and shown values use commas.
 */
namespace LineCalc.Tests;

using System.IO;
using System.Windows.Forms;
using Xunit;

// One collection: a window at a time, and every report goes to the same file.
[Collection("Window")]
public class Form1Tests
{
	[Fact]
	public void ResistivityFollowsItsSourceAtTheAmbientTemperature()
	{
		using Form1 form = Window.Open();
		// TextBox13 shows the typed source scaled by about 1.115 in both cases: 0.0175 gives
		// 0,0195 and 0.03 gives 0,0335.
		form.TextBox4.Text = "0.0175";
		form.RadioButton6.Checked = true;
		Assert.Equal("0,0195", form.TextBox13.Text);
		form.TextBox4.Text = "0.03";
		Assert.Empty(Window.Answer(form.Button3.PerformClick));
		Assert.Equal("0,0335", form.TextBox13.Text);
		form.TextBox4.Text = "0.02";
		// Scrolling to 50 recomputes from the source, so 0.02 gives 0,0223; RadioButton5 sets the
		// typed source aside and gives 0,0201.
		Window.Scroll(form.HScrollBar1, 50);
		Assert.Equal("0,0223", form.TextBox13.Text);
		form.RadioButton5.Checked = true;
		Assert.Equal("0,0201", form.TextBox13.Text);
	}

	[Fact]
	public void TemperatureScrollBarRecomputesResistivity()
	{
		using Form1 form = Window.Open();
		// The scroll value is copied into TextBox15 and the resistivity drops to 0,0180.
		Window.Scroll(form.HScrollBar1, 20);
		Assert.Equal("20", form.TextBox15.Text);
		Assert.Equal("0,0180", form.TextBox13.Text);
	}

	[Fact]
	public void PanelScrollBarSetsCountFactorAndLoad()
	{
		using Form1 form = Window.Open();
		// With RadioButton11, two panels give factor 0,75; with RadioButton12 and the first panel
		// at 100 m, three panels give 0,84 and a total load of 240,00 Ω.
		form.RadioButton11.Checked = true;
		Window.Scroll(form.HScrollBar2, 2);
		Assert.Equal("2", form.TextBox23.Text);
		Assert.Equal("0,75", form.TextBox3.Text);
		form.TextBox1.Text = "100";
		form.RadioButton12.Checked = true;
		Window.Scroll(form.HScrollBar2, 3);
		Assert.Equal("0,84", form.TextBox3.Text);
		Assert.Empty(Window.Answer(form.Button3.PerformClick));
		Assert.Contains("Сопротивление всей нагрузки: 240,00 Ом", Window.Results(form));
	}

	[Fact]
	public void ExtraSupplyCoreAddsItsSection()
	{
		using Form1 form = Window.Open();
		// The extra core adds its section to the main one: 0,21 plus TextBox2's 0,5 gives the 0,71
		// in the fourth result line.
		form.CheckBox1.Checked = true;
		Assert.True(form.TextBox2.Enabled);
		Assert.Empty(Window.Answer(form.Button3.PerformClick));
		Assert.Equal("Потери по напряжению для сечения 0,71 мм.кв. составят: 5,22 %", form.ListBox3.Items[3]);
	}

	/// <summary>
	/// For the 200 m line with five panels: RadioButton10 puts the first panel at 196 m,
	/// RadioButton11 at 40 m (200 / 5) and RadioButton12 at TextBox1's 100 m. Every mode puts the
	/// last panel at 200 m.
	/// </summary>
	[Theory]
	[InlineData("RadioButton10", "1", "196", "200")]
	[InlineData("RadioButton11", "0,79", "40", "200")]
	[InlineData("RadioButton12", "0,87", "100", "200")]
	public void DistributionModeSetsFactorAndPanelDistances(string mode, string factor, string first, string last)
	{
		using Form1 form = Window.Open();
		form.TextBox1.Text = "100";
		((RadioButton)form.GroupBox5.Controls[mode]).Checked = true;
		Assert.Empty(Window.Answer(form.Button3.PerformClick));
		Assert.Equal(factor, form.TextBox3.Text);
		string results = Window.Results(form);
		Assert.Contains("Расстояние до панели № 1 - " + first + " м. ", results);
		Assert.Contains("Расстояние до панели № 5 - " + last + " м. ", results);
	}

	[Fact]
	public void SectionAndDiameterConvertBothWays()
	{
		using Form1 form = Window.Open();
		// Area and diameter follow π·d²/4: 3,14 mm² gives d = 2,00, and d = 0,52 gives 3.1416 ×
		// 0,26² ≈ 0,21 mm². Each radio button enables the box that receives the converted value.
		form.TextBox5.Text = "3,14";
		form.RadioButton13.Checked = true;
		Assert.Equal("2,00", form.TextBox6.Text);
		Assert.True(form.TextBox6.Enabled);
		form.TextBox6.Text = "0.52";
		form.RadioButton14.Checked = true;
		Assert.Equal("0,21", form.TextBox5.Text);
		Assert.True(form.TextBox5.Enabled);
	}

	[Fact]
	public void SystemVersionSetsPanelPowers()
	{
		using Form1 form = Window.Open();
		// Load resistance times the stated power gives 576 in both versions (236,07 × 2,44 and
		// 205,71 × 2,80), so resistance falls as panel power rises.
		form.RadioButton2.Checked = true;
		Window.Answer(form.Button4.PerformClick);
		Assert.Contains("5 шт. панелей: 2,44 Вт", Window.Results(form));
		Assert.Contains("Сопротивление всей нагрузки: 236,07 Ом", Window.Results(form));
		form.RadioButton3.Checked = true;
		Window.Answer(form.Button4.PerformClick);
		Assert.Contains("5 шт. панелей: 2,80 Вт", Window.Results(form));
		Assert.Contains("Сопротивление всей нагрузки: 205,71 Ом", Window.Results(form));
	}

	[Fact]
	public void CalculationAndDetailedCalculationFillTheResults()
	{
		using Form1 form = Window.Open();
		// At 0,0201 resistivity and 0,21 mm², the two cores of the 200 m loop total 400 m: 0,0201
		// × 400 / 0,21 = 38,29 Ω. Button3 gives the brief list with panel distances; Button4 gives
		// the detailed list, which names the loop and factor but no distances.
		Assert.Empty(Window.Answer(form.Button3.PerformClick));
		string brief = Window.Results(form);
		Assert.StartsWith("Сопротивление жилы провода 400 м. линии: 38,29 Ом", brief);
		Assert.Contains("Потери по напряжению для сечения 0,21 мм.кв. составят: 15,69 %", brief);
		Assert.Contains("Расстояние до панели № 5 - 200 м. ", brief);
		Assert.DoesNotContain("Сопротивление 2-х жил", brief);
		Assert.Empty(Window.Answer(form.Button4.PerformClick));
		string detailed = Window.Results(form);
		Assert.Contains("Сопротивление 2-х жил провода 200 м. шлейфа: 38,29 Ом", detailed);
		Assert.Contains("Коэффициент распределения линии 1,00", detailed);
		Assert.DoesNotContain("Расстояние до панели", detailed);
	}

	[Fact]
	public void LossAboveTheLimitRaisesTheLimitForLaterSections()
	{
		using Form1 form = Window.Open();
		// A 2000 m line passes 25% on section 1 and is then measured against 50% on section 2,
		// with no third section. Setting TextBox16 to 12,6 makes the first limit read 13%.
		form.TextBox12.Text = "2000";
		Window.Answer(form.Button3.PerformClick);
		string results = Window.Results(form);
		Assert.Contains("На 1 участке, расст., на котором падение напряж. превышает 25%", results);
		Assert.Contains("На 2 участке, расст., на котором падение напряж. превышает 50%", results);
		Assert.Contains("Для 2 панелей, критическое расстояние с падением 50% - 1367,7 м.", results);
		Assert.DoesNotContain("На 3 участке", results);
		form.TextBox16.Text = "12,6";
		Window.Answer(form.Button3.PerformClick);
		Assert.Contains("На 1 участке, расст., на котором падение напряж. превышает 13%", Window.Results(form));
	}

	[Fact]
	public void ReportWritesInputsAndResults()
	{
		using Form1 form = Window.Open();
		// Button2 writes the report under the same relative name that the test reads; it holds the
		// inputs and the last detailed results.
		Window.Answer(form.Button4.PerformClick);
		Assert.Equal(new[] { "Данные находятся в файле: Результаты расчета" }, Window.Answer(form.Button2.PerformClick));
		string report = File.ReadAllText("Результаты расчета");
		Assert.Contains("Общая протяженности линии (шлейфа): 200 м.", report);
		Assert.Contains("Количество абонентских панелей: 5 Шт.", report);
		Assert.Contains("Вся нагрузка сосредоточена в конце линии", report);
		Assert.Contains("Результаты подробного расчета:", report);
		Assert.Contains("Сопротивление 2-х жил провода 200 м. шлейфа: 38,29 Ом", report);
	}

	[Fact]
	public void BadLineInputIsRefused()
	{
		using Form1 form = Window.Open();
		// 6000 is outside 1–5000 m and leaves the results empty, while 1 m is accepted and
		// reported as a 2 m core. A non-numeric resistivity is refused both on RadioButton6, which
		// keeps 0,0201, and on Button3. A zero extra-core section is refused and reset to 0,5.
		form.TextBox12.Text = "6000";
		Assert.Equal(new[] { "Укажите протяженность линии (значения от 1 до 5000 м." }, Window.Answer(form.Button3.PerformClick));
		Assert.Empty(form.ListBox3.Items);
		form.RadioButton11.Checked = true;
		form.TextBox12.Text = "1";
		Assert.Empty(Window.Answer(form.Button3.PerformClick));
		Assert.Contains("Сопротивление жилы провода 2 м. линии", Window.Results(form));
		form.TextBox12.Text = "200";
		form.TextBox4.Text = "медь";
		Assert.Equal(new[] { "Укажите удельное сопротивление медной жилы провода" }, Window.Answer(() => form.RadioButton6.Checked = true));
		Assert.Equal("0,0201", form.TextBox13.Text);
		Assert.Equal(new[] { "Укажите удельное сопротивление медной жилы провода" }, Window.Answer(form.Button3.PerformClick));
		Assert.Empty(form.ListBox3.Items);
		Window.Answer(() => form.RadioButton5.Checked = true);
		form.CheckBox1.Checked = true;
		form.TextBox2.Text = "0";
		Assert.Equal(new[] { "Укажите сечение жилы дополнительного провода - значение в мм.кв." }, Window.Answer(form.Button3.PerformClick));
		Assert.Equal("0,5", form.TextBox2.Text);
		Assert.Empty(form.ListBox3.Items);
	}

	[Fact]
	public void FirstPanelModeRefusesBadDistanceAndTooFewPanels()
	{
		using Form1 form = Window.Open();
		// A first-panel distance of 2000 is refused as soon as RadioButton12 is chosen and is
		// replaced by 15. A distance of 0 is refused at Button3, and 50 reaches the report. With
		// one panel, RadioButton12 itself is refused.
		string[] distance = { "Укажите расстояние до первой панели (Значения от 1 до 1000 м." };
		form.TextBox1.Text = "2000";
		Assert.Equal(distance, Window.Answer(() => form.RadioButton12.Checked = true));
		Assert.Equal("15", form.TextBox1.Text);
		form.TextBox1.Text = "0";
		Assert.Equal(distance, Window.Answer(form.Button3.PerformClick));
		Assert.Empty(form.ListBox3.Items);
		form.TextBox1.Text = "50";
		Window.Answer(form.Button2.PerformClick);
		Assert.Contains("Расстояние от селектора до первой панели: 50 м.", File.ReadAllText("Результаты расчета"));
		form.RadioButton10.Checked = true;
		Window.Scroll(form.HScrollBar2, 1);
		Assert.Equal(new[] { "Для данного варианта расчета должно быть указано не менее 2-х панелей" }, Window.Answer(() => form.RadioButton12.Checked = true));
	}
}
