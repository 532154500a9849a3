/*
 * Exercises AutomataGrid's sixteen cells through Host: clicks flip only the twelve cells in
 * Clickable, while setting CellNOn works on all sixteen and raises OnRuleChange each time.
 */
using System.Drawing;
using FractalLib;
using Xunit;

namespace FractalLib.Tests
{
	public class AutomataGridTests
	{
		private static readonly int[] Clickable = { 2, 3, 5, 6, 7, 8, 9, 10, 11, 12, 14, 15 };
		/// <summary>
		/// Cells left out of Clickable; CornersIgnoreClicks expects a click on them to change
		/// nothing.
		/// </summary>
		private static readonly int[] Corners = { 1, 4, 13, 16 };

		/// <summary>
		/// Host's assertions compare against Yellow and Black, so tests that use them start from
		/// these colours.
		/// </summary>
		private static AutomataGrid NewGrid()
		{
			AutomataGrid grid = new AutomataGrid();
			grid.OnColor = Color.Yellow;
			grid.OffColor = Color.Black;
			return grid;
		}

		[Fact]
		public void ClickFlipsThatCellRepaintsItAndRaisesRuleChangeThenClick()
		{
			AutomataGrid grid = NewGrid();
			var log = Host.Listen(grid);
			foreach (int n in Clickable)
			{
				Host.AssertClickFlips(grid, n, 16, log);
			}
		}

		[Fact]
		public void SettingEachCellRepaintsItAndRaisesRuleChangeUntilTheHandlerIsRemoved()
		{
			AutomataGrid grid = NewGrid();
			int changes = 0;
			RuleChangeEvent handler = delegate { changes++; };
			grid.OnRuleChange += handler;
			Host.AssertSettingEachCellRepaints(grid, 16);
			// Sixteen cells, each set on, then off, give 16 × 2 = 32 rule changes.
			Assert.Equal(32, changes);

			grid.OnRuleChange -= handler;
			Host.Set(grid, 1, true);
			// The count stays at 32, so the removed handler is no longer called.
			Assert.Equal(32, changes);
		}

		[Fact]
		public void ColoursRepaintEveryCellWithoutChangingItsStateAndBackGroundColorPaintsTheControl()
		{
			// Default colours are enough here, because the helper sets OnColor and OffColor
			// itself.
			AutomataGrid grid = new AutomataGrid();
			Host.AssertColoursRepaintEveryCell(grid, 16);

			grid.BackGroundColor = Color.Navy;
			Assert.Equal(Color.Navy, grid.BackGroundColor);
			Assert.Equal(Color.Navy, grid.BackColor);
		}

		[Fact]
		public void CornersIgnoreClicks()
		{
			AutomataGrid grid = NewGrid();
			var log = Host.Listen(grid);
			foreach (int n in Corners)
			{
				Host.Click(grid, n);
				Assert.False(Host.Get(grid, n));
				Assert.Equal(Color.Black, Host.Cell(grid, n).BackColor);
			}
			// An empty log means a corner click raised neither OnRuleChange nor the control's
			// Click.
			Assert.Empty(log);
		}

		[Fact]
		public void SettingACellWithNoRuleChangeHandlerRepaintsIt()
		{
			AutomataGrid grid = NewGrid();
			Host.Set(grid, 6, true);
			Assert.Equal(Color.Yellow, Host.Cell(grid, 6).BackColor);
		}
	}
}
