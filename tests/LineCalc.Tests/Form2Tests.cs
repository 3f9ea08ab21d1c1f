/*
 * Checks the exact-distance path: three panels, RadioButton1, then the dialog opened by Button1 is
 * filled and accepted through Window.Answer before calculating.
 */
namespace LineCalc.Tests;

using System.IO;
using System.Linq;
using Xunit;

// One collection: a window at a time, and every report goes to the same file.
[Collection("Window")]
public class Form2Tests
{
	private static Form1 OpenWithThreePanelsAtExactDistances()
	{
		Form1 form = Window.Open();
		Window.Scroll(form.HScrollBar2, 3);
		form.RadioButton1.Checked = true;
		return form;
	}

	private static void Load(Form1 form, params string[] lines)
	{
		// Fills the dialog's lines and presses Принять, which runs Form2.Button1_Click.
		Window.Answer(form.Button1.PerformClick, dialog =>
		{
			dialog.TextBox1.Lines = lines;
			dialog.Button1.PerformClick();
		});
	}

	[Fact]
	public void ExactDistancesFeedTheCalculationAndTheReport()
	{
		using Form1 form = OpenWithThreePanelsAtExactDistances();
		// 120.5 is read as 120,5. Each panel gets its own loop resistance (0,0201 × 2 × 50 / 0,21
		// = 9,57 Ω) and its own loss line, and the report joins the distances with \n.
		Load(form, "50", "120.5", "200");
		Assert.Equal("0,76", form.TextBox3.Text);
		Assert.Empty(Window.Answer(form.Button4.PerformClick));
		string results = Window.Results(form);
		Assert.Contains("Сопротивление 2-х жил провода 50 м. шлейфа: 9,57 Ом", results);
		Assert.Contains("Сопротивление 2-х жил провода 120,5 м. шлейфа: 23,07 Ом", results);
		Assert.Contains("Сопротивление 2-х жил провода 200 м. шлейфа: 38,29 Ом", results);
		Assert.Equal(3, form.ListBox3.Items.Cast<string>().Count(line => line.StartsWith("Потери по напряжению   ")));
		Window.Answer(form.Button2.PerformClick);
		string report = File.ReadAllText("Результаты расчета");
		Assert.Contains("Расстояние до панели № 1 - 50 м. \nРасстояние до панели № 2 - 120,5 м. \nРасстояние до панели № 3 - 200 м. ", report);
	}

	[Fact]
	public void CalculationWaitsForEveryDistance()
	{
		using Form1 form = OpenWithThreePanelsAtExactDistances();
		string[] load = { "Для расчета коэффициента распределения нажмите кнопку 'Загрузить'" };
		Assert.Equal(load, Window.Answer(form.Button3.PerformClick));
		// Closing the dialog without Принять never reaches Button1_Click, so the prompt repeats.
		// Two lines for three panels store 0 for the third distance, and that distance is refused.
		Window.Answer(form.Button1.PerformClick, dialog => dialog.Close());
		Assert.Equal(load, Window.Answer(form.Button3.PerformClick));
		Load(form, "50", "120");
		Assert.Equal(new[] { "Расстояние до 3 панели не указано" }, Window.Answer(form.Button3.PerformClick));
	}
}
