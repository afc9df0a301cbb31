// Stand-in for the XInput.Wrapper library, which no registry here serves and which drives the
// Windows XInput DLL. It reads Linux joystick events instead: pads 1 to 4 are /dev/input/js0 to js3,
// or js0 to js3 in the folder that the environment variable JOYSTICK_DIR names, so that a run or a
// test can feed a file or FIFO of events. Buttons are numbered as the xpad driver does (0 A, 4 LB,
// 5 RB, 7 Start), and the D-pad is axis 6 (left negative) and axis 7 (up negative).
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace XInput.Wrapper
{
    public static class X
    {
        public static readonly Gamepad Gamepad_1 = new Gamepad(0);
        public static readonly Gamepad Gamepad_2 = new Gamepad(1);
        public static readonly Gamepad Gamepad_3 = new Gamepad(2);
        public static readonly Gamepad Gamepad_4 = new Gamepad(3);

        public static bool IsAvailable
        {
            get { return true; }
        }

        static volatile bool polling;

        /// <summary>
        /// Starts reading the events of each pad given. StateChanged is raised on the thread that
        /// calls this, through its message loop.
        /// </summary>
        public static void StartPolling(Gamepad pad1, Gamepad pad2, Gamepad pad3, Gamepad pad4)
        {
            polling = true;
            var context = new WindowsFormsSynchronizationContext();
            foreach (var pad in new[] { pad1, pad2, pad3, pad4 })
            {
                if (pad != null)
                {
                    pad.Listen(context);
                }
            }
        }

        /// <summary>
        /// No pad raises StateChanged after this, and the pads forget their handlers.
        /// </summary>
        public static void StopPolling()
        {
            polling = false;
            foreach (var pad in new[] { Gamepad_1, Gamepad_2, Gamepad_3, Gamepad_4 })
            {
                pad.stateChanged = null;
            }
        }

        public class Gamepad
        {
            const int A = 0, LBumper = 1, RBumper = 2, Start = 3, Up = 4, Down = 5, Left = 6, Right = 7;
            readonly int number;
            readonly bool[] held = new bool[8];
            readonly bool[] released = new bool[8];
            SynchronizationContext context;
            bool reading;

            internal Gamepad(int number)
            {
                this.number = number;
            }

            internal EventHandler stateChanged;

            public event EventHandler StateChanged
            {
                add { stateChanged += value; }
                remove { stateChanged -= value; }
            }

            public bool A_up { get { return released[A]; } }
            public bool LBumper_up { get { return released[LBumper]; } }
            public bool RBumper_up { get { return released[RBumper]; } }
            public bool Start_up { get { return released[Start]; } }
            public bool Dpad_Up_up { get { return released[Up]; } }
            public bool Dpad_Down_up { get { return released[Down]; } }
            public bool Dpad_Left_up { get { return released[Left]; } }
            public bool Dpad_Right_up { get { return released[Right]; } }

            /// <summary>
            /// A pad with no device never raises. The reader thread is started once and keeps its
            /// place in the stream across StopPolling and StartPolling.
            /// </summary>
            internal void Listen(SynchronizationContext context)
            {
                string folder = Environment.GetEnvironmentVariable("JOYSTICK_DIR") ?? "/dev/input";
                string path = Path.Combine(folder, "js" + number);
                this.context = context;
                if (!reading && File.Exists(path))
                {
                    reading = true;
                    new Thread(() => Read(path)) { IsBackground = true }.Start();
                }
            }

            /// <summary>
            /// Reads struct js_event records: u32 time, s16 value, u8 type, u8 number. At the end of
            /// a file or FIFO it waits for more.
            /// </summary>
            void Read(string path)
            {
                using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1))
                {
                    var record = new byte[8];
                    int got = 0;
                    while (true)
                    {
                        int read = stream.Read(record, got, 8 - got);
                        if (read == 0)
                        {
                            Thread.Sleep(20);
                            continue;
                        }
                        got += read;
                        if (got == 8)
                        {
                            got = 0;
                            short value = BitConverter.ToInt16(record, 4);
                            byte type = record[6], input = record[7];
                            context.Post(_ => Apply(type, input, value), null);
                        }
                    }
                }
            }

            /// <summary>
            /// Type 1 is a button and type 2 an axis; 0x80 marks the initial state, which is taken
            /// without raising. A _up flag is set in the change in which that input was released.
            /// </summary>
            void Apply(byte type, byte input, short value)
            {
                var before = (bool[])held.Clone();
                int kind = type & 0x7f;
                if (kind == 1)
                {
                    int index = input == 0 ? A : input == 4 ? LBumper : input == 5 ? RBumper : input == 7 ? Start : -1;
                    if (index >= 0)
                    {
                        held[index] = value != 0;
                    }
                }
                else if (kind == 2 && (input == 6 || input == 7))
                {
                    held[input == 6 ? Left : Up] = value < 0;
                    held[input == 6 ? Right : Down] = value > 0;
                }
                for (int i = 0; i < held.Length; i++)
                {
                    released[i] = before[i] && !held[i];
                }
                if ((type & 0x80) == 0 && polling && stateChanged != null)
                {
                    stateChanged(this, EventArgs.Empty);
                }
            }
        }
    }
}
