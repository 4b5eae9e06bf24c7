/*
 * Checks HUDLibrary's conversion both ways, and that it round-trips for every anchor.
 */
using System;
using HUD_Lib;
using Xunit;

namespace HUDPlacementMaster.Tests
{
    public class HUDLibraryTests
    {
        [Fact]
        public void AnchorOffsetIsAddedToConvertAndTakenOffToGoBack()
        {
            HUDLibrary Library = new HUDLibrary();
            Library.SetAnchor(HUDLibrary.Anchor.Crosshair);
            // Crosshair adds 288 to x and 244 to y, so 10 + 288 = 298 and 20 + 244 = 264; passing
            // false takes them off again.
            Assert.Equal(new[] { 298, 264 }, Library.GetPoints(10, 20, true));
            Assert.Equal(new[] { 10, 20 }, Library.GetPoints(298, 264, false));
        }

        [Fact]
        public void EveryAnchorConvertsAndBackToTheStart()
        {
            HUDLibrary Library = new HUDLibrary();
            foreach (HUDLibrary.Anchor AnchorPoint in Enum.GetValues(typeof(HUDLibrary.Anchor)))
            {
                // One instance is reused, so each SetAnchor must replace the one before it.
                Library.SetAnchor(AnchorPoint);
                int[] Screen = Library.GetPoints(7, 11, true);
                Assert.Equal(new[] { 7, 11 }, Library.GetPoints(Screen[0], Screen[1], false));
            }
        }
    }
}
