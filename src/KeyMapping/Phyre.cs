/*
 * Lists keyboard keys as an enum whose members take implicit integer values from zero in
 * declaration order. The groups run as letters, top-row digits, then Escape with the function,
 * editing and navigation keys, then the numeric keypad, the modifiers and the grave accent.
 */
#pragma warning disable 1591    // Missing XML comment for publicly visible type or member

namespace KeyMapping
{
    /// <summary>
    /// Mapping from Internal key code to Phyre's own internal key codes
    /// </summary>
    public enum Phyre
    {
        /// <summary>
        /// No member has an explicit value, so each code is its position: A is 0 and Z is 25.
        /// Inserting, removing or reordering any member shifts every later code.
        /// </summary>
        InputChannel_Key_A,
        InputChannel_Key_B,
        InputChannel_Key_C,
        InputChannel_Key_D,
        InputChannel_Key_E,
        InputChannel_Key_F,
        InputChannel_Key_G,
        InputChannel_Key_H,
        InputChannel_Key_I,
        InputChannel_Key_J,
        InputChannel_Key_K,
        InputChannel_Key_L,
        InputChannel_Key_M,
        InputChannel_Key_N,
        InputChannel_Key_O,
        InputChannel_Key_P,
        InputChannel_Key_Q,
        InputChannel_Key_R,
        InputChannel_Key_S,
        InputChannel_Key_T,
        InputChannel_Key_U,
        InputChannel_Key_V,
        InputChannel_Key_W,
        InputChannel_Key_X,
        InputChannel_Key_Y,
        InputChannel_Key_Z,

        /// <summary>
        /// Digits run 1 through 9 and then 0, following keyboard order rather than numeric order,
        /// so Key_1 is 26 and Key_0 is 35.
        /// </summary>
        InputChannel_Key_1,
        InputChannel_Key_2,
        InputChannel_Key_3,
        InputChannel_Key_4,
        InputChannel_Key_5,
        InputChannel_Key_6,
        InputChannel_Key_7,
        InputChannel_Key_8,
        InputChannel_Key_9,
        InputChannel_Key_0,

        /// <summary>
        /// Escape is 36 and F1 through F12 take 37 to 48, so Enter becomes 49.
        /// </summary>
        InputChannel_Key_Escape,
        InputChannel_Key_F1,
		InputChannel_Key_F2,
		InputChannel_Key_F3,
		InputChannel_Key_F4,
		InputChannel_Key_F5,
		InputChannel_Key_F6,
		InputChannel_Key_F7,
		InputChannel_Key_F8,
		InputChannel_Key_F9,
		InputChannel_Key_F10,
		InputChannel_Key_F11,
		InputChannel_Key_F12,
		InputChannel_Key_Enter,
		InputChannel_Key_Backspace,
		InputChannel_Key_Tab,
		InputChannel_Key_Space,
		InputChannel_Key_Minus,
		InputChannel_Key_Equals,
		InputChannel_Key_LeftBracket,
		InputChannel_Key_RightBracket,
		InputChannel_Key_Backslash,
		InputChannel_Key_Semicolon,
		InputChannel_Key_Apostrophe,
		InputChannel_Key_Comma,
		InputChannel_Key_Period,
		InputChannel_Key_Slash,
		InputChannel_Key_Left,
		InputChannel_Key_Right,
		InputChannel_Key_Up,
		InputChannel_Key_Down,
		InputChannel_Key_Home,
		InputChannel_Key_End,
		InputChannel_Key_PageUp,
		InputChannel_Key_PageDown,
		InputChannel_Key_Insert,
		InputChannel_Key_Delete,

		/// <summary>
		/// Keypad digits also put 0 after 9: Numpad_1 is 73 and Numpad_0 is 82.
		/// </summary>
		InputChannel_Key_Numpad_1,
		InputChannel_Key_Numpad_2,
		InputChannel_Key_Numpad_3,
		InputChannel_Key_Numpad_4,
		InputChannel_Key_Numpad_5,
		InputChannel_Key_Numpad_6,
		InputChannel_Key_Numpad_7,
		InputChannel_Key_Numpad_8,
		InputChannel_Key_Numpad_9,
		InputChannel_Key_Numpad_0,
		InputChannel_Key_Numpad_Slash,
		InputChannel_Key_Numpad_Asterisk,
		InputChannel_Key_Numpad_Minus,
		InputChannel_Key_Numpad_Plus,
		InputChannel_Key_Numpad_Enter,
		InputChannel_Key_Numpad_Period,

		InputChannel_Key_Left_Control,
		InputChannel_Key_Left_Shift,
		InputChannel_Key_Left_Alt,
		InputChannel_Key_Right_Control,
		InputChannel_Key_Right_Shift,
		InputChannel_Key_Right_Alt,
		/// <summary>
		/// The grave accent sits after the modifiers rather than with the other punctuation, which
		/// gives it 95, the highest code in the enum.
		/// </summary>
		InputChannel_Key_AccentGrave,
    }
}
