using System;
using System.Drawing;
using System.Windows.Forms;
using FractalLib;

namespace Example
{
	// Hosts one AutomataGrid and one AutomataCornerSelect side by side and prints the cells
	// that are on whenever either rule changes.
	public class Program
	{
		[STAThread]
		public static void Main()
		{
			AutomataGrid grid = new AutomataGrid();
			grid.Location = new Point(10, 10);
			grid.OnColor = Color.Yellow;
			grid.OffColor = Color.Black;
			grid.BackGroundColor = Color.Gainsboro;
			grid.OnRuleChange += delegate(object sender) { Console.WriteLine("grid:" + CellsOn(sender, 16)); };

			AutomataCornerSelect corners = new AutomataCornerSelect();
			corners.Location = new Point(140, 10);
			corners.OnColor = Color.Yellow;
			corners.OffColor = Color.Black;
			corners.BackGroundColor = Color.Gainsboro;
			corners.OnRuleChange += delegate(object sender) { Console.WriteLine("corners:" + CellsOn(sender, 4)); };

			Form form = new Form();
			form.Text = "FractalLib example";
			form.ClientSize = new Size(270, 140);
			form.Controls.Add(grid);
			form.Controls.Add(corners);
			Application.Run(form);
		}

		// Lists the numbers of the cells whose CellNOn property is true.
		private static string CellsOn(object control, int count)
		{
			string on = "";
			for (int n = 1; n <= count; n++)
			{
				if ((bool)control.GetType().GetProperty("Cell" + n + "On").GetValue(control, null))
				{
					on += " " + n;
				}
			}
			return on;
		}
	}
}
