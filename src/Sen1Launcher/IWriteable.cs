/*
 * Implemented by each combo-box setting that serializes itself as one XML element.
 */
namespace Sen1Launcher
{
    public interface IWriteable {
        void WriteTo(System.Xml.XmlWriter writer);
    }
}
