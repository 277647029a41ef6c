/*
 * Shares sizing values and one 6-point font as static fields; none are readonly, so a reassignment
 * by any caller changes what every later reader sees.
 */
using System.Drawing;

namespace Configurator.Preview {
    public class Util_Const {
        public static float const_arrow_len = 1.5f;
        public static float const_arrow_height = 0.4f;
        public static float const_helpline_ext_len = 1.0f;
        /// <summary>
        /// Created once when the class is first initialized, then reused by every reader rather
        /// than rebuilt per use.
        /// </summary>
        public static Font font_measure = new Font(e6NffdCO9NTJp4MQib.eR5SMU3kWwGedN1KBt.e9q3mTaPZ(71920), 6f);
        public static float const_min_len = 3.0f;
        public static float const_min_ext_len = 6f;

        public Util_Const() {
        }
    }
}
