/*
 * Moves a point between coordinates relative to a chosen HUD anchor and coordinates with that
 * anchor's fixed offset applied. Each anchor has its own offset, which is added or subtracted.
 * Call SetAnchor before GetPoints. A new instance starts at None, which returns points unchanged.
 */
using System;

namespace HUD_Lib
{
    public class HUDLibrary
    {
        public HUDLibrary()
        {
            AncorPoint = Anchor.None;
        }
        public enum Anchor
        {
            None = -1,
            WeaponHUD = 0,
            MotionSensor = 1,
            Scoreboard = 2,
            Crosshair = 3,
            HealthAndShield = 4
        }
        private Anchor AncorPoint { get; set; }
        public void SetAnchor(Anchor AnchorPoint)
        {
            AncorPoint = AnchorPoint;
        }
        /// <summary>
        /// When Convert is true the anchor offset is added, and otherwise it is subtracted. For the
        /// same anchor, the two calls undo each other, apart from int overflow.
        /// </summary>
        public Int32[] GetPoints(Int32 XCoord, Int32 YCoord, Boolean Convert)
        {
            int _x = XCoord, _y = YCoord;
            if (Convert == true)
            {
                // Anchor.None matches no case, so the coordinates pass through as given.
                switch (AncorPoint) //Convert
                {
                    case Anchor.Crosshair:
                        // This is (640 / 2) - (64 / 2) = 320 - 32 = 288. A Crosshair point (0, 0)
                        // becomes (288, 244).
                        _x += (640 / 2) - (64 / 2);
                        _y += 244;
                        break;
                    case Anchor.MotionSensor:
                        _x += 48;
                        _y += 444;
                        break;
                    case Anchor.WeaponHUD:
                        _x += 48;
                        _y += 36;
                        break;
                    case Anchor.Scoreboard:
                        _x += 560;
                        _y += 412;
                        break;
                    case Anchor.HealthAndShield:
                        _x += 592;
                        _y += 36;
                        break;
                }
            }
            else
            {
                switch (AncorPoint) //NonConvert
                {
                    case Anchor.Crosshair:
                        _x -= (640 / 2) - (64 / 2);
                        _y -= 244;
                        break;
                    case Anchor.MotionSensor:
                        _x -= 48;
                        _y -= 444;
                        break;
                    case Anchor.WeaponHUD:
                        _x -= 48;
                        _y -= 36;
                        break;
                    case Anchor.Scoreboard:
                        _x -= 560;
                        _y -= 412;
                        break;
                    case Anchor.HealthAndShield:
                        _x -= 592;
                        _y -= 36;
                        break;
                }
            }
            // Each call returns a new array with x at index 0 and y at index 1.
            return new int[2] { _x, _y };
        }
    }
}
