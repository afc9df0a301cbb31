using System.Collections.Generic;
using System.Windows.Forms;

namespace KeyMapping
{
    /// <summary>
    /// One entry of the key table: the key, the engine input channel it sends and its short label.
    /// </summary>
    public struct Key
    {
        public Keys keyCode;
        public Phyre channel;
        public string readable;
    }

    /// <summary>
    /// The key table, filled by Data's collection initializer.
    /// </summary>
    public class KeyMappings : List<Key>
    {
        public void Add(Keys keyCode, Phyre channel, string readable)
        {
            Add(new Key { keyCode = keyCode, channel = channel, readable = readable });
        }
    }
}
