/*
 * Describes what one input binding triggers (nothing, a mouse action or a keyboard key) and
 * renders it as short display text, reading only the field that type selects.
 */
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Sen1Launcher
{
    public struct Binding
    {
        public BindingType type;
        public MouseAction mouseAction;
        public KeyMapping.Key key;
        public override string ToString()
        {
            string map = "";
            // A type value outside these three cases leaves map as the empty string.
            switch (type)
            {
                 case BindingType.None:
                    map = "-";
                    break;
                 case BindingType.Mouse:
                    map = "Mouse " + mouseAction.ToString();
                    break;
                 case BindingType.Key:
                    map = "Key: " + key.readable;
                    break;
            }
            return map;
        }
    }
}
