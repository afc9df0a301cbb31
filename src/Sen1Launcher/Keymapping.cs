/*
 * Declares three enums for input bindings: the kind of input a binding uses, the controller
 * actions a binding can drive, and the mouse buttons and wheel directions. Each member carries a
 * Description attribute holding its display text.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Sen1Launcher
{
    /// <summary>
    /// None is 0, so it is the value of any BindingType field that has not been set.
    /// </summary>
    public enum BindingType
    {
        [Description("None")]
        None,
        [Description("Mouse")]
        Mouse,
        [Description("Key")]
        Key,
    }

    public enum ControlAction
    {
        [Description("Vita Left")]
        CM_LEFT,
        [Description("Vita Up")]
        CM_UP,
        [Description("Vita Right")]
        CM_RIGHT,
        [Description("Vita Down")]
        CM_DOWN,
        [Description("Vita Circle")]
        CM_CIRCLE,
        [Description("Vita Cross")]
        CM_CROSS,
        [Description("Vita Square")]
        CM_SQUARE,
        [Description("Vita Triangle")]
        CM_TRIANGLE,
        [Description("Vita Start")]
        CM_START,
        [Description("Vita Select")]
        CM_SELECT,


        [Description("Vita L1")]
        CM_L1,
        [Description("Vita R1")]
        CM_R1,
        [Description("Vita L2")]
        CM_L2,
        [Description("Vita R2")]
        CM_R2,
        [Description("Vita L3")]
        CM_L3,
        [Description("Vita R3")]
        CM_R3,

        [Description("Vita Left Stick")]
        CM_LSTICK,
        [Description("Vita Right Stick")]
        CM_RSTICK,

        /// <summary>
        /// The explicit 100 breaks the sequence after the stick entries end at 17, and Zoom Out
        /// follows as 101, keeping the zoom actions apart from the controller codes.
        /// </summary>
        [Description("Zoom In")]
        CM_ZOOM_IN = 100,
        [Description("Zoom Out")]
        CM_ZOOM_OUT,
    }

    public enum MouseAction
    {
        [Description("Mouse Left")]
        Left,
        [Description("Mouse Right")]
        Right,
        [Description("Mouse Middle")]
        Middle,
        [Description("Mouse 4")]
        Button4,
        [Description("Mouse 5")]
        Button5,
        /// <summary>
        /// The wheel directions follow the five buttons, so WheelUp is 5 and WheelDown is 6.
        /// </summary>
        [Description("Mouse Wheel +")]
        WheelUp,
        [Description("Mouse Wheel -")]
        WheelDown
    }
}
