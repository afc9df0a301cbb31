/*
 * Translates UI strings between English and Japanese through one static table. translate looks the
 * input up in the English-to-Japanese dictionary when lang is Japanese and in a reversed copy when
 * lang is English, returning the input unchanged when it is no key. Both tables are built on the
 * first call and kept for the life of the process. Because Launcher runs every text through
 * translate again after each language change, text already in the target language passes through
 * untouched. The second namespace has setting types whose items write one flat element each, with
 * display strings drawn from this table.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Collections.Generic;

namespace Sen1Launcher
{
    public class Translator
    {
        public enum Language
        {
            English,
            Japanese
        };

        /// <summary>
        /// Set by Launcher.ApplyLangSetting; besides choosing the lookup direction, updateHTML
        /// reads it to pick ".jp" help pages.
        /// </summary>
        public static Language lang = Language.English;

        /// <summary>
        /// English to Japanese. Keys must equal the shown text exactly, with case and the doubled
        /// ampersands used in control texts.
        /// </summary>
        private static Dictionary<string, string> dictionary = null;
        /// <summary>
        /// Japanese back to English, built from dictionary so that switching back to English
        /// restores the original control texts.
        /// </summary>
        private static Dictionary<string, string> reverseDict = null;

        public static string translate(String input)
        {
            // lazy init
            if (dictionary == null)
            {
                // Built only on the first call; after that neither table changes.
                dictionary = new Dictionary<string, string>();

                // top level
                dictionary["Trails of Cold Steel 1 Configuration"] = "閃の軌跡 各種設定メニュー";

                // presets
                dictionary["Presets"] = "プリセット";

                // groups
                dictionary["Portable"] = "携帯機";
                // "Portable", "Console", "High" and "Maximum" are the preset button texts.
                dictionary["Console"] = "家庭用機";

                // subgroups 
                dictionary["High"] = "高";
                // Because lookups match whole strings, a SimpleSetting whose Value is "High", such
                // as a shadow resolution, shows the same translated word as the High preset
                // button.
                dictionary["Maximum"] = "最高";

                // settings
                dictionary["Display"] = "ディスプレイ";

                // Label of the screen-mode box; "Windowed" and "Fullscreen" are the whole strings
                // Alternatives.ScreenMode passes in.
                dictionary["Screen Mode"] = "スクリーンモード";
                dictionary["Windowed"] = "ウィンドウ";
                dictionary["Fullscreen"] = "フルスクリーン";

                // Text of the VSync checkbox.
                dictionary["Vertical Synchronization"] = "垂直同期";

                dictionary["Framerate"] = "フレームレート";
                // Shown by Alternatives.Framerate for a rate of 0.
                dictionary["Unlimited"] = "無制限";

                // Label next to the FOV bar; the number beside it is plain digits and needs no
                // entry.
                dictionary["Field of View"] = "視野角";

                dictionary["Image Quality"] = "画像品質";

                // Only the label is translated; Resolution.ToString does not call translate, so
                // sizes like "1920 x 1080" show as they are.
                dictionary["Resolution"] = "解像度";
                dictionary["Transparency Supersampling"] = "半透明スーパーサンプリング";
                dictionary["Anisotropic Filtering"] = "異方性テクスチャーフィルタリング";

                // This is the text of groupBoxLighting.
                dictionary["Shading"] = "影の品質";

                dictionary["Shadow Resolution"] = "影の解像度";
                dictionary["Shadow Distance"] = "陰影距離";
                dictionary["Shadow Casters"] = "投影オブジェクト";
                dictionary["Soft Shadow Filtering"] = "ソフトシャドウフィルター";
                dictionary["Ambient Occlusion (HBAO+)"] = "アンビエントオクルージョン (HBAO+)";

                dictionary["Graphics"] = "グラフィックス";

                // Texts of the two Graphics checkboxes.
                dictionary["Unlimited Draw Distance"] = "表示限界オフ";
                dictionary["High Quality Depth of Field"] = "高品質被写界深度（DoF）";

                dictionary["Input"] = "入力方式";

                // Only the label; item values "Xbox", "DualShock" and "Mouse / KB" have no entry
                // and keep their English text.
                dictionary["Button Prompts"] = "ボタン表示";

                // Text of buttonMKB.
                dictionary["Configure Mouse/Keyboard Controls"] = "マウス&キーボードのキーバインド変更";

                dictionary["General"] = "その他設定";

                dictionary["Language"] = "言語";
                // The language box's own items; ApplyLangSetting recognises the Japanese value for
                // "Japanese" to stay in Japanese mode.
                dictionary["English"] = "英語";
                dictionary["Japanese"] = "日本語";

                // Texts of the three skip checkboxes.
                dictionary["Skip Startup Logos"] = "起動時のロゴをスキップ";
                dictionary["Skip All Videos"] = "全てのムービーをスキップ";
                dictionary["Skip Intro"] = "OPをスキップ";

                dictionary["Show this Window on Launch"] = "起動時にこのウィンドウを表示";
                // Label of the autosave box; the box's numeric items have no entries.
                dictionary["Autosave"] = "オートセーブ設定";
                // Shown by Alternatives.AutosaveSetting for 0, 60, 300 and 900.
                dictionary["Disabled"] = "オフ";
                dictionary["Every minute"] = "毎分";
                dictionary["Every 5 minutes"] = "5分毎";
                dictionary["Every 15 minutes"] = "15分毎";

                // Turbo group, checkbox and the two factor labels.
                dictionary["Turbo Mode"] = "ターボモード設定";
                dictionary["Enable Turbo Mode Feature"] = "ターボモードをオンにする";
                dictionary["Turbo Factor in Battle"] = "戦闘時のターボ設定";
                dictionary["Turbo Factor on the Field"] = "フィールド上でのターボ設定";

                // mouse / keyboard dialog
                dictionary["Navigate Selection"] = "カテゴリ選択";
                // These entries match the texts of labelBtn0 to labelBtn4 and the bottom buttons
                // on the launcher form itself.
                dictionary["Toggle / Click"] = "トグル / クリック";
                dictionary["Increase"] = "値を増加";
                dictionary["Decrease"] = "値を減少";
                // The doubled ampersand is how those controls' Text shows one "&", so the key must
                // carry it too.
                dictionary["Save && Launch"] = "保存して起動";
                dictionary["Save && Quit"] = "保存して終了";
                dictionary["Cancel"] = "キャンセル";

                // keys dialog
                dictionary["Action"] = "動作";
                // Action and binding column headers; none of these texts is set in Launcher's
                // designer, so they match only when those exact strings are passed in.
                dictionary["Primary Binding"] = "キー設定1";
                dictionary["Secondary Binding"] = "キー設定2";
                dictionary["Tertiary Binding"] = "キー設定3";

                // Direction and action names paired with gamepad button hints; each key is one
                // complete string.
                dictionary["Left"] = "左";
                dictionary["Up"] = "上";
                dictionary["Right"] = "右";
                dictionary["Down"] = "下";
                dictionary["Cancel / Walk (Circle)"] = "キャンセル / 歩く（×ボタン）";
                dictionary["Confirm / Attack (X)"] = "決定 / 攻撃アクション （○ ボタン）";
                dictionary["Quick Navigation (Square)"] = "簡易ナビ（□ボタン）";
                dictionary["Camp Menu (Triangle)"] = "キャンプメニュー（△ボタン）";
                dictionary["Map / Pause / Skip (Start)"] = "マップ / ポーズ / スキップ（START）";
                dictionary["Note Menu (Select)"] = "ノート画面表示（SELECT）";
                dictionary["Switch to Left (L1)"] = "左にタブ移動（L1）";
                dictionary["Run / Switch to Right (R1)"] = "走る / 右にタブ移動（R1）";
                dictionary["Custom Shortcut (L2)"] = "カスタムショートカット（L2）";

                dictionary["Skip (R2)"] = "スキップ (R2)";
                dictionary["Zoom In (D-pad up)"] = "ズームイン（十字キー上）";
                dictionary["Zoom Out (D-pad down)"] = "ズームアウト（十字キー下）";

                // A whole sentence as a key: any change to the source text, even spacing, means no
                // match and the English stays.
                dictionary["You can assign up to 3 bindings for each action. In-game prompts will display the primary binding."]
                    = "1つの動作を最大3つのキーに割り当てることができます。ゲーム内で表示されるキーアイコンはキー設定1のものが反映されます。";
                dictionary["Disable camera auto-centering (recommended for mouse camera)"]
                    = "カメラが自動的に画面中央に戻る機能をオフ（マウス操作時はオフ推奨）";
                dictionary["Restore Defaults"] = "デフォルトに戻す";
                dictionary["Save"] = "保存";
                dictionary["Camera Mouse Sensitivity"] = "マウス感度";

                // Any Japanese text not in dictionary is also no key here, so in English mode it
                // is returned as it is.
                reverseDict = new Dictionary<string, string>();
                foreach (var pair in dictionary)
                {
                    // Later pairs overwrite earlier ones with the same value, so a Japanese text
                    // that two keys shared would reverse to the later key only.
                    reverseDict[pair.Value] = pair.Key;
                }
            }
            
            // logic
            if (input == null)
            {
                return null;
            }

            // Example: in Japanese mode "Cancel" maps to its entry; in English mode that Japanese
            // text maps back to "Cancel".
            if (lang == Language.Japanese)
            {
                if (dictionary.ContainsKey(input))
                {
                    return dictionary[input];
                }
            }
            else if (lang == Language.English)
            {
                // English mode reverses only texts that exist as dictionary values; English input
                // is no key here and falls through unchanged.
                if (reverseDict.ContainsKey(input))
                {
                    return reverseDict[input];
                }
            }
            // Unknown input in either direction comes back as given, e.g. "Default" or "Absurd".
            return input;
        }
    }
}

// Another form of the setting types and of ForAllControls. Launcher uses the ones in System.cs and
// Extensions.cs; these are kept apart here so that the names do not clash.
namespace Sen1Launcher.Alternatives
{
    /// <summary>
    /// Unlike the version in Extensions.cs, this runs the action only on descendants, each before
    /// its own children, never on the control it starts from.
    /// </summary>
    public static class ControlExtensions
    {
        public static void ForAllControls(this Control parent, Action<Control> action)
        {
            foreach (Control c in parent.Controls)
            {
                action(c);
                c.ForAllControls(action);
            }
        }
    }

    /// <summary>
    /// Stores a multiplier level; equality and hash both use Level alone.
    /// </summary>
    public class MSAALevel
    {
        public MSAALevel(int level) { this.Level = level; }
        public int Level { get; set; }

        public override bool Equals(object obj)
        {
            MSAALevel other = obj as MSAALevel;
            return other != null && other.Level == this.Level;
        }

        public override int GetHashCode()
        {
            return Level;
        }

        public override string ToString()
        {
            switch(this.Level)
            {
                // Each known level maps to a fixed string; any other level, 1 included, falls to
                // the default and shows the translation of "None".
                case 4: return Translator.translate("4xMSAA");
                case 2: return Translator.translate("2xMSAA");
                case 8: return Translator.translate("8xMSAA");
                default: return Translator.translate("None");
            }
        }

        internal void WriteTo(XmlWriter writer)
        {
            // One flat element, e.g. <MSAA>4</MSAA>, with no wrapper.
            writer.WriteElementString("MSAA", this.Level + "");
        }

        internal static MSAALevel ReadFrom(XmlReader reader)
        {
            // ReadElementString throws unless the current element is named "MSAA", and Int32.Parse
            // throws on text that is not a number.
            int level = Int32.Parse(reader.ReadElementString("MSAA"));
            return new MSAALevel(level);
        }
    }

    internal static class MSAALevels
    {
        public static List<MSAALevel> getLevels()
        {
            List<MSAALevel> modes = new List<MSAALevel>();
            // Doubling from 1 yields 1, 2, 4 and 8; the next value, 16, ends the loop.
            for (int i = 1; i <= 8; i*=2)
            {
                modes.Add(new MSAALevel(i));
            }
            return modes;
        }
    }

    public class ScreenMode
    {
        /// <summary>
        /// The explicit numbers are also the hash codes returned by GetHashCode.
        /// </summary>
        public enum Mode
        {
            WINDOWED = 0,
            FULLSCREEN = 1,
            BORDERLESS = 2
        }

        private Mode mode = Mode.WINDOWED;

        public ScreenMode(Mode mode) { this.mode = mode; }

        public override bool Equals(object obj)
        {
            ScreenMode other = obj as ScreenMode;
            return other != null && other.mode == this.mode;
        }

        public override int GetHashCode()
        {
            return (int)mode;
        }

        public override string ToString()
        {
            // Only WINDOWED and BORDERLESS have cases; any other value, FULLSCREEN included, takes
            // the default branch.
            switch (this.mode)
            {
                case Mode.WINDOWED: return Translator.translate("Windowed");
                case Mode.BORDERLESS: return Translator.translate("Fullscreen");
                default: return Translator.translate("Windowed");
            }
        }

        internal void WriteTo(XmlWriter writer)
        {
            // Writes the enum name, e.g. <ScreenMode>BORDERLESS</ScreenMode>, which ReadFrom turns
            // back into the value with Enum.Parse.
            writer.WriteElementString("ScreenMode", this.mode + "");
        }

        internal static ScreenMode ReadFrom(XmlReader reader)
        {
            string mode = reader.ReadElementString("ScreenMode");
            return new ScreenMode((ScreenMode.Mode)Enum.Parse(typeof(Mode), mode));
        }
    }

    internal static class ScreenModes
    {
        public static List<ScreenMode> getModes()
        {
            // Lists only the windowed and borderless modes, in that order.
            return new List<ScreenMode> { new ScreenMode(ScreenMode.Mode.WINDOWED), new ScreenMode(ScreenMode.Mode.BORDERLESS) };
        }
    }

    public class Framerate
    {
        public Framerate(int rate) { this.Rate = rate; }
        public int Rate { get; set; }

        public override bool Equals(object obj)
        {
            Framerate other = obj as Framerate;
            return other != null && other.Rate == this.Rate;
        }

        public override int GetHashCode()
        {
            return Rate;
        }

        public override string ToString()
        {
            // 30 and 60 show as numbers and 0 as the translated "Unlimited"; any other rate also
            // shows "30 FPS".
            switch(Rate)
            {
                case 30: return "30 FPS";
                case 60: return "60 FPS";
                case 0: return Translator.translate("Unlimited");
                default: return "30 FPS";
            }
        }

        internal void WriteTo(XmlWriter writer)
        {
            writer.WriteElementString("Framerate", this.Rate + "");
        }

        internal static Framerate ReadFrom(XmlReader reader)
        {
            int rate = Int32.Parse(reader.ReadElementString("Framerate"));
            return new Framerate(rate);
        }
    }

    internal static class Framerates
    {
        public static List<Framerate> getRates()
        {
            // Order is 30, 60, then unlimited.
            return new List<Framerate> { new Framerate(30), new Framerate(60), new Framerate(0) };
        }
    }

    public class AutosaveSetting
    {
        public AutosaveSetting(int rate) { this.Rate = rate; }
        public int Rate { get; set; }

        public override bool Equals(object obj)
        {
            AutosaveSetting other = obj as AutosaveSetting;
            return other != null && other.Rate == this.Rate;
        }

        public override int GetHashCode()
        {
            return Rate;
        }

        public override string ToString()
        {
            // The labels read Rate as seconds: 60 is one minute, 300 five and 900 fifteen; unknown
            // values show as disabled.
            switch (Rate)
            {
                case 0: return Translator.translate("Disabled");
                case 60: return Translator.translate("Every minute");
                case 300: return Translator.translate("Every 5 minutes");
                case 900: return Translator.translate("Every 15 minutes");
                default: return Translator.translate("Disabled");
            }
        }

        internal void WriteTo(XmlWriter writer)
        {
            writer.WriteElementString("AutosaveInterval", this.Rate + "");
        }

        internal static AutosaveSetting ReadFrom(XmlReader reader)
        {
            int rate = Int32.Parse(reader.ReadElementString("AutosaveInterval"));
            return new AutosaveSetting(rate);
        }
    }

    internal static class AutosaveSettings
    {
        public static List<AutosaveSetting> getSettings()
        {
            return new List<AutosaveSetting> { 
                new AutosaveSetting(0), 
                new AutosaveSetting(60), 
                new AutosaveSetting(300),
                new AutosaveSetting(900) 
            };
        }
    }

    /// <summary>
    /// The name is both part of equality and the XML element name.
    /// </summary>
    public class SimpleSetting
    {
        public SimpleSetting(string name, string value) {
            this.name = name;
            this.value = value;
        }

        string name;
        string value;

        public override bool Equals(object obj)
        {
            SimpleSetting other = obj as SimpleSetting;
            return other != null && other.name == this.name && other.value == this.value;
        }

        public override int GetHashCode()
        {
            // Hashes the value only; objects that are equal share their value, so equal objects
            // still get equal hashes.
            return value.GetHashCode();
        }

        public override string ToString()
        {
            return Translator.translate(value);
        }

        internal void WriteTo(XmlWriter writer)
        {
            // The name becomes the element itself, e.g. <Shadows>High</Shadows>.
            writer.WriteElementString(this.name, this.value);
        }

        internal static SimpleSetting ReadFrom(string name, XmlReader reader)
        {
            // Throws unless the current element carries the expected name.
            string value = reader.ReadElementString(name);
            return new SimpleSetting(name, value);
        }
    }

    internal static class SimpleSettings
    {
        /// <summary>
        /// One setting per value, all sharing the name, in list order.
        /// </summary>
        public static List<SimpleSetting> create(string name, List<string> values)
        {
            List<SimpleSetting> settings = new List<SimpleSetting>();
            foreach (string value in values)
            {
                settings.Add(new SimpleSetting(name, value));
            }
            return settings;
        }
    }
}
