namespace LineCalc.Tests;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// Opens Form1 as the program does, under its users' ru-RU culture, and answers the modal boxes
/// that its handlers open.
/// </summary>
internal static class Window
{
	public static Form1 Open()
	{
		Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
		Form1 form = new Form1();
		form.Show();
		return form;
	}

	public static string Results(Form1 form) => string.Join("\n", form.ListBox3.Items.Cast<object>());

	/// <summary>Moves a scroll bar and raises its Scroll, as a click on its arrow does.</summary>
	public static void Scroll(ScrollBar bar, int value)
	{
		bar.Value = value;
		typeof(ScrollBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance)
			.Invoke(bar, new object[] { new ScrollEventArgs(ScrollEventType.ThumbPosition, value) });
	}

	/// <summary>
	/// Runs action, closes each message box that it shows and returns their texts in order; a Form2
	/// that it opens is handed to dialog.
	/// </summary>
	public static List<string> Answer(Action action, Action<Form2> dialog = null)
	{
		List<string> texts = new List<string>();
		HashSet<Form> answered = new HashSet<Form>();
		using System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };
		timer.Tick += (sender, e) =>
		{
			foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
			{
				if (!open.Visible || answered.Contains(open))
				{
					continue;
				}
				if (open is Form2 form2)
				{
					answered.Add(open);
					dialog(form2);
				}
				else if (open.GetType().Name == "MessageBoxForm")
				{
					answered.Add(open);
					texts.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open));
					open.Close();
				}
			}
		};
		timer.Start();
		action();
		return texts;
	}
}
