/*
 * Converts between a sensor-type combo-box index and its firmware value: index 0 and value 255
 * mean disabled, and the other entries shift by one.
 */
using GarsaTia.TK.Utility;

namespace EvriLor
{
    static class Utilitym
    {
        public static int TransSensorTypeSelectIndexToFwValue(int comboBoxItemIndex)
        {
            // value 0xFF = 255 means disable
            if (comboBoxItemIndex == 0)
            {
                return 255;
            }
            // Example: index 3 gives firmware value 2, and the reverse method turns 2 back into 3.
            return comboBoxItemIndex - 1;
        }

        public static int FwValueToTransSensorTypeSelectIndex(int fwValue)
        {
            // value 0xFF = 255 means disable
            if (fwValue < 0 || fwValue == 255)
            {
                return 0; // disabled
            }
            return fwValue + 1;
        }

        public static class ProjectInfo
        {
            public static NodeProtocol BuilderCode { get; set; }


        }
    }
}
