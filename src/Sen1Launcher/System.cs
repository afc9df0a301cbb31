/*
 * Defines the items Launcher puts into its combo boxes. Each type compares by value, so an object
 * read back from settings.xml matches the list's own instance; ToString gives the display text,
 * and WriteTo and ReadFrom write and read one wrapper element with child elements. The plural
 * classes build new lists in display order, and Launcher's constructor and presets depend on that
 * order.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace Sen1Launcher
{
    /// <summary>
    /// Screen mode as a border style plus a maximized flag.
    /// </summary>
    public class ScreenMode : IWriteable {
        public ScreenMode(FormBorderStyle border, bool maximized) {
            Border = border;
            Maximized = maximized;
        }

        public FormBorderStyle Border { get; set; }
        public bool Maximized { get; set; }

        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }
            var other = (ScreenMode)obj;
            return Border == other.Border && Maximized == other.Maximized;
        }

        public override int GetHashCode() {
            unchecked // Overflow is fine, just wrap
            {
                int hash = 17;
                hash = hash * 23 + Border.GetHashCode();
                hash = hash * 23 + Maximized.GetHashCode();
                return hash;
            }
        }

        public override string ToString() {
            // Any border but None counts as "Windowed": (None, false) shows "Borderless",
            // (FixedSingle, true) shows "Windowed Fullscreen". This text is not passed through
            // translate.
            var border = Border == FormBorderStyle.None ? "Borderless" : "Windowed";
            return Maximized ? $"{border} Fullscreen" : border;
        }

        public void WriteTo(System.Xml.XmlWriter writer) {
            writer.WriteStartElement("ScreenMode");
            // Writes the enum name, e.g. <Border>None</Border>, which ReadFrom parses back with
            // Enum.Parse.
            writer.WriteElementString("Border", Border.ToString());
            writer.WriteElementString("Maximized", Maximized.ToString());
            writer.WriteEndElement();
        }
        public static ScreenMode ReadFrom(System.Xml.XmlReader reader) {
            // ReadStartElement with no name accepts whatever element is current, but the child
            // reads check for "Border" and "Maximized" and throw if those names differ.
            reader.ReadStartElement();
            FormBorderStyle border = (FormBorderStyle)System.Enum.Parse(typeof(FormBorderStyle), reader.ReadElementContentAsString("Border", ""));
            bool maximized = System.Convert.ToBoolean(reader.ReadElementContentAsString("Maximized", ""));
            reader.ReadEndElement();
            return new ScreenMode(border, maximized);
        }
    }
    public class ScreenModes {
        public static List<ScreenMode> getModes() {
            var result = new List<ScreenMode>();
            // Order: borderless, borderless fullscreen, windowed, windowed fullscreen; index 0 is
            // Launcher's default.
            result.Add(new ScreenMode(FormBorderStyle.None, false));
            result.Add(new ScreenMode(FormBorderStyle.None, true));
            result.Add(new ScreenMode(FormBorderStyle.FixedSingle, false));
            result.Add(new ScreenMode(FormBorderStyle.FixedSingle, true));
            return result;
        }
    }

    /// <summary>
    /// Game resolution in pixels; equal width and height means equal objects, which the
    /// native-screen lookup and SetItem rely on.
    /// </summary>
    public class Resolution : IWriteable {
        public int width;
        public int height;

        public Resolution(int w, int h) {
            width = w;
            height = h;
        }

        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }
            var other = (Resolution)obj;
            return width == other.width && height == other.height;
        }

        public override int GetHashCode() {
            unchecked // Overflow is fine, just wrap
            {
                int hash = 17;
                // Example: (1280, 720) hashes as 17 × 23 + 1280 = 1671, then 1671 × 23 + 720 =
                // 39153.
                hash = hash * 23 + width;
                hash = hash * 23 + height;
                return hash;
            }
        }

        public override string ToString() {
            // Formats as "1920 x 1080".
            return string.Format("{0:d} x {1:d}", width, height);
        }

        public void WriteTo(System.Xml.XmlWriter writer) {
            // Written as a "GameResolution" element with Width and Height children.
            writer.WriteStartElement("GameResolution");
            writer.WriteElementString("Width", width.ToString());
            writer.WriteElementString("Height", height.ToString());
            writer.WriteEndElement();
        }
        public static Resolution ReadFrom(System.Xml.XmlReader reader) {
            reader.ReadStartElement();
            int width = System.Convert.ToInt32(reader.ReadElementContentAsString("Width", ""));
            int height = System.Convert.ToInt32(reader.ReadElementContentAsString("Height", ""));
            reader.ReadEndElement();
            return new Resolution(width, height);
        }
    }
    public class Resolutions {
        public static List<Resolution> getResolutions() {
            var result = new List<Resolution>();
            // Index 0, 1280 x 720, is also the fallback when the primary screen's size is not
            // listed.
            result.Add(new Resolution(1280, 720));
            result.Add(new Resolution(1366, 768));
            result.Add(new Resolution(1600, 900));
            result.Add(new Resolution(1920, 1080));
            result.Add(new Resolution(2560, 1440));
            result.Add(new Resolution(3840, 2160));
            result.Add(new Resolution(5120, 2880));
            result.Add(new Resolution(7680, 4320));
            return result;
        }
    }

    public class Framerate : IWriteable {
        /// <summary>
        /// True means 30 FPS and false means 60 FPS.
        /// </summary>
        public Framerate(bool b30fps) {
            FPS30 = b30fps;
        }

        public bool FPS30;

        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }
            var other = (Framerate)obj;
            return FPS30 == other.FPS30;
        }

        public override int GetHashCode() {
            unchecked // Overflow is fine, just wrap
            {
                int hash = 17;
                hash = hash * 23 + FPS30.GetHashCode();
                return hash;
            }
        }

        public override string ToString() {
            return FPS30 ? "30 FPS" : "60 FPS";
        }

        public void WriteTo(System.Xml.XmlWriter writer) {
            writer.WriteStartElement("Framerate");
            writer.WriteElementString("FPS30", FPS30.ToString());
            writer.WriteEndElement();
        }
        public static Framerate ReadFrom(System.Xml.XmlReader reader) {
            reader.ReadStartElement();
            bool FPS30 = System.Convert.ToBoolean(reader.ReadElementContentAsString("FPS30", ""));
            reader.ReadEndElement();
            return new Framerate(FPS30);
        }
    }
    public class Framerates {
        public static List<Framerate> getRates() {
            var result = new List<Framerate>();
            // 60 FPS comes first and is the default; presets use index 1 for 30 FPS.
            result.Add(new Framerate(false));
            result.Add(new Framerate(true));
            return result;
        }
    }

    public class MSAALevel : IWriteable {
        public MSAALevel(int levels) {
            Levels = levels;
        }

        /// <summary>
        /// Sample count; 0 stands for no MSAA and shows as "Off", others as e.g. "4x".
        /// </summary>
        public int Levels { get; set; }

        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }
            var other = (MSAALevel)obj;
            return Levels == other.Levels;
        }

        public override int GetHashCode() {
            unchecked // Overflow is fine, just wrap
            {
                int hash = 17;
                hash = hash * 23 + Levels.GetHashCode();
                return hash;
            }
        }

        public override string ToString() {
            return Levels == 0 ? "Off" : $"{Levels}x";
        }

        public void WriteTo(System.Xml.XmlWriter writer) {
            writer.WriteStartElement("MSAALevel");
            writer.WriteElementString("Levels", Levels.ToString());
            writer.WriteEndElement();
        }
        public static MSAALevel ReadFrom(System.Xml.XmlReader reader) {
            reader.ReadStartElement();
            int levels = System.Convert.ToInt32(reader.ReadElementContentAsString("Levels", ""));
            reader.ReadEndElement();
            return new MSAALevel(levels);
        }
    }
    public class MSAALevels {
        public static List<MSAALevel> getLevels() {
            var result = new List<MSAALevel>();
            // Off, 2x, 4x, 8x; the Maximum preset takes the last entry.
            result.Add(new MSAALevel(0));
            result.Add(new MSAALevel(2));
            result.Add(new MSAALevel(4));
            result.Add(new MSAALevel(8));
            return result;
        }
    }

    /// <summary>
    /// A string choice tagged with its setting name; Tag is both the equality key and the XML
    /// element prefix.
    /// </summary>
    public class SimpleSetting : IWriteable {
        public SimpleSetting(string tag, string value) {
            Tag = tag;
            Value = value;
        }

        public string Tag { get; set; }
        public string Value { get; set; }

        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }
            var other = (SimpleSetting)obj;
            // Tag and Value must both match, so "High" as a shadow resolution is not equal to
            // "High" as a shadow distance.
            return Tag == other.Tag && Value == other.Value;
        }

        public override int GetHashCode() {
            unchecked // Overflow is fine, just wrap
            {
                int hash = 17;
                hash = hash * 23 + Tag.GetHashCode();
                hash = hash * 23 + Value.GetHashCode();
                return hash;
            }
        }

        public override string ToString() {
            // Displays the translated Value; values with no dictionary entry, such as "Low", show
            // unchanged.
            return Translator.translate(Value);
        }

        public void WriteTo(XmlWriter writer) {
            // Example: Tag "Shadows" and Value "High" write
            // <ShadowsSetting><Value>High</Value></ShadowsSetting>.
            writer.WriteStartElement(Tag + "Setting");
            writer.WriteElementString("Value", Value);
            writer.WriteEndElement();
        }
        /// <summary>
        /// The tag comes from the caller, not the file, and the wrapper's name is not checked; only
        /// the inner "Value" name is.
        /// </summary>
        public static SimpleSetting ReadFrom(string Tag, XmlReader reader) {
            reader.ReadStartElement();
            string Value = reader.ReadElementContentAsString("Value", "");
            reader.ReadEndElement();
            return new SimpleSetting(Tag, Value);
        }
    }
    public class SimpleSettings {
        /// <summary>
        /// One setting per string, all sharing the tag, in the given order.
        /// </summary>
        public static List<SimpleSetting> create(string tag, List<string> strings) {
            var result = new List<SimpleSetting>();
            foreach (var str in strings) {
                result.Add(new SimpleSetting(tag, str));
            }
            return result;
        }
    }

    /// <summary>
    /// Autosave choice held as a numeric string; none of these strings is a dictionary key, so
    /// ToString shows the number itself.
    /// </summary>
    public class AutosaveSetting : IWriteable {
        public AutosaveSetting(string value) {
            Value = value;
        }

        public string Value { get; set; }

        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }
            var other = (AutosaveSetting)obj;
            return Value == other.Value;
        }

        public override int GetHashCode() {
            unchecked // Overflow is fine, just wrap
            {
                int hash = 17;
                hash = hash * 23 + Value.GetHashCode();
                return hash;
            }
        }

        public override string ToString() {
            return Translator.translate(Value);
        }

        public void WriteTo(XmlWriter writer) {
            // The element is spelled "AutoSaveSetting", with a capital S, unlike the class name.
            writer.WriteStartElement("AutoSaveSetting");
            writer.WriteElementString("Value", Value);
            writer.WriteEndElement();
        }
        public static AutosaveSetting ReadFrom(XmlReader reader) {
            reader.ReadStartElement();
            string Value = reader.ReadElementContentAsString("Value", "");
            reader.ReadEndElement();
            return new AutosaveSetting(Value);
        }
    }
    public class AutosaveSettings {
        public static List<AutosaveSetting> getSettings() {
            var result = new List<AutosaveSetting>();
            result.Add(new AutosaveSetting("0"));
            // Adds "1", "6", "11" … "76", since i stops before 80, giving 17 entries with "0".
            for (int i = 1; i < 80; i += 5) {
                result.Add(new AutosaveSetting(i.ToString()));
            }
            return result;
        }
    }
}
