/*
 * Checks AutomataCornerSelect's four cells through the Host helpers, which read and set CellNOn by
 * reflection and expect on cells painted Yellow and off cells Black.
 */
using System.Drawing;
using FractalLib;
using Xunit;

namespace FractalLib.Tests
{
	public class AutomataCornerSelectTests
	{
		[Fact]
		public void ClickFlipsThatCellRepaintsItAndRaisesRuleChangeThenClick()
		{
			AutomataCornerSelect corners = new AutomataCornerSelect();
			// Host compares panel colours with Yellow and Black, so these must be set before any
			// assertion.
			corners.OnColor = Color.Yellow;
			corners.OffColor = Color.Black;
			var log = Host.Listen(corners);
			for (int n = 1; n <= 4; n++)
			{
				Host.AssertClickFlips(corners, n, 4, log);
			}
		}

		[Fact]
		public void SettingCellsAndColoursRepaintsAndRaisesRuleChange()
		{
			AutomataCornerSelect corners = new AutomataCornerSelect();
			corners.OnColor = Color.Yellow;
			corners.OffColor = Color.Black;
			int changes = 0;
			corners.OnRuleChange += delegate { changes++; };
			Host.AssertSettingEachCellRepaints(corners, 4);
			// Each of the four cells is set on, then off, so 4 × 2 = 8 rule changes.
			Assert.Equal(8, changes);

			Host.AssertColoursRepaintEveryCell(corners, 4);
			corners.BackGroundColor = Color.Navy;
			Assert.Equal(Color.Navy, corners.BackGroundColor);
			Assert.Equal(Color.Navy, corners.BackColor);
		}
	}
}
