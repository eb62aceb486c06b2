/*
 * Turns the PlayerGraphics chart into a speed chart, setting its entity to Speed and its unit to
 * MPH or KM/H.
 */
using quaviVia.Player.Charts;

namespace quaviVia.Player {
    public partial class PlayerSpeed : PlayerGraphics {
        /// <summary>
        /// Selected units of measurement miles
        /// </summary>
        public bool useMiles {
            set { UnitMeasure = value ? "MPH" : "KM/H"; }
        }

        public PlayerSpeed(){
            InitializeComponent();
            base.UnitEntity = "Speed";
        }
    }
}
