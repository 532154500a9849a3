using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FractalLib;
using Xunit;

// Windows Forms under Mono shares one X connection; run the tests one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FractalLib.Tests
{
	// Uses a control as a host does: reads and sets CellNOn by name, and clicks a cell's panel
	// the way a mouse click does, by raising the panel's own Click.
	internal static class Host
	{
		public static bool Get(Control control, int n)
		{
			return (bool)control.GetType().GetProperty("Cell" + n + "On").GetValue(control, null);
		}

		public static void Set(Control control, int n, bool on)
		{
			control.GetType().GetProperty("Cell" + n + "On").SetValue(control, on, null);
		}

		public static Panel Cell(Control control, int n)
		{
			return (Panel)control.Controls["Cell" + n];
		}

		public static void Click(Control control, int n)
		{
			typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(Cell(control, n), new object[] { EventArgs.Empty });
		}

		// Setting each cell on, then off, must read back and paint it Yellow, then Black.
		public static void AssertSettingEachCellRepaints(Control control, int count)
		{
			for (int n = 1; n <= count; n++)
			{
				Set(control, n, true);
				Assert.True(Get(control, n));
				Assert.Equal(Color.Yellow, Cell(control, n).BackColor);
				Set(control, n, false);
				Assert.False(Get(control, n));
				Assert.Equal(Color.Black, Cell(control, n).BackColor);
			}
		}

		// Setting OnColor with every cell on, then OffColor with every cell off, must repaint each
		// panel in the new colour and leave every cell as it was.
		public static void AssertColoursRepaintEveryCell(Control control, int count)
		{
			for (int n = 1; n <= count; n++)
			{
				Set(control, n, true);
			}
			control.GetType().GetProperty("OnColor").SetValue(control, Color.Red, null);
			for (int n = 1; n <= count; n++)
			{
				Assert.True(Get(control, n));
				Assert.Equal(Color.Red, Cell(control, n).BackColor);
				Set(control, n, false);
			}
			control.GetType().GetProperty("OffColor").SetValue(control, Color.Blue, null);
			for (int n = 1; n <= count; n++)
			{
				Assert.False(Get(control, n));
				Assert.Equal(Color.Blue, Cell(control, n).BackColor);
			}
		}

		// Records "rule" for each OnRuleChange and "click" for each Click, in order.
		public static List<string> Listen(Control control)
		{
			List<string> log = new List<string>();
			RuleChangeEvent handler = delegate(object sender) { Assert.Same(control, sender); log.Add("rule"); };
			control.GetType().GetEvent("OnRuleChange").AddEventHandler(control, handler);
			control.Click += delegate { log.Add("click"); };
			return log;
		}

		// A click on cell n turns on that cell alone, paints it Yellow and raises OnRuleChange then
		// Click; a second click turns it off and paints it Black.
		public static void AssertClickFlips(Control control, int n, int count, List<string> log)
		{
			log.Clear();
			Click(control, n);
			Assert.Equal(new[] { n }, Enumerable.Range(1, count).Where(i => Get(control, i)));
			Assert.Equal(Color.Yellow, Cell(control, n).BackColor);
			Assert.Equal(new[] { "rule", "click" }, log);

			Click(control, n);
			Assert.False(Get(control, n));
			Assert.Equal(Color.Black, Cell(control, n).BackColor);
		}
	}
}
