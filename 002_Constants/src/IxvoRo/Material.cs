/*
 * Describes a stock material as a data contract: number, name, description, kind, and X, Y, Z size
 * and position as Length values. Size and Position convert the Lengths into Vector3 values in
 * units picked by loaded codes. Static helpers turn a kind into a translated label, a color or a
 * hint string, and CopyFrom and Clone copy the ten serialized fields.
 */
using System;
using System.Runtime.Serialization;
using System.Drawing;

namespace IxvoRo
{
    /// <summary>
    /// An empty Namespace keeps the serialized elements free of a contract namespace.
    /// </summary>
    [DataContract(Namespace = "")]
    internal sealed class Material
    {
        /// <summary>
        /// Order fixes the element order in the serialized form, so renumbering changes the data
        /// layout.
        /// </summary>
        [DataMember(Order = 1)]
        public Int32 Number;
        [DataMember(Order = 2)]
        public String Name;
        [DataMember(Order = 3)]
        public String Description;
        [DataMember(Order = 4)]
        public MaterialKindEnum Kind;
        [DataMember(Order = 5)]
        public global::Constants.Length XSize;
        [DataMember(Order = 6)]
        public global::Constants.Length YSize;
        [DataMember(Order = 7)]
        public global::Constants.Length ZSize;
        [DataMember(Order = 8)]
        public global::Constants.Length XPosition;
        [DataMember(Order = 9)]
        public global::Constants.Length YPosition;
        [DataMember(Order = 10)]
        public global::Constants.Length ZPosition;

        /// <summary>
        /// Each axis is converted on its own to a unit taken from a separate loaded code, and the
        /// Vector3 is tagged with a fourth loaded unit.
        /// </summary>
        public global::Constants.Vector3 Size
        {
            get
            {
                return new global::Constants.Vector3(
                    (Double)this.XSize.ConvertTo((global::Constants.GCodeDefinitions.Units)global::Constants.ResourceLoader.GetInt32(342228)),
                    (Double)this.YSize.ConvertTo((global::Constants.GCodeDefinitions.Units)global::Constants.ResourceLoader.GetInt32(342232)),
                    (Double)this.ZSize.ConvertTo((global::Constants.GCodeDefinitions.Units)global::Constants.ResourceLoader.GetInt32(342236)),
                    (global::Constants.GCodeDefinitions.Units)global::Constants.ResourceLoader.GetInt32(342240));
            }
        }
        public global::Constants.Vector3 Position
        {
            get
            {
                return new global::Constants.Vector3(
                    (Double)this.XPosition.ConvertTo((global::Constants.GCodeDefinitions.Units)global::Constants.ResourceLoader.GetInt32(342244)),
                    (Double)this.YPosition.ConvertTo((global::Constants.GCodeDefinitions.Units)global::Constants.ResourceLoader.GetInt32(342248)),
                    (Double)this.ZPosition.ConvertTo((global::Constants.GCodeDefinitions.Units)global::Constants.ResourceLoader.GetInt32(342252)),
                    (global::Constants.GCodeDefinitions.Units)global::Constants.ResourceLoader.GetInt32(342256));
            }
        }

        public static String GetKindLabel(MaterialKindEnum kind)
        {
            // Enum.GetName returns the member name, or null for a value with no named member, so
            // the default case can return null.
            String fallback = Enum.GetName(kind.GetType(), kind);
            switch (kind)
            {
                // Each named kind is passed to Messages.Translate with the current language index,
                // its own text key, and the enum name as fallback.
                case MaterialKindEnum.Unknown: return global::Constants.Messages.Translate(global::Constants.DefaultUnits.Settings.LanguageIdx, global::Constants.ResourceHolder.GetString(313115), fallback);
                case MaterialKindEnum.Wood: return global::Constants.Messages.Translate(global::Constants.DefaultUnits.Settings.LanguageIdx, global::Constants.ResourceHolder.GetString(313156), fallback);
                case MaterialKindEnum.Plastic: return global::Constants.Messages.Translate(global::Constants.DefaultUnits.Settings.LanguageIdx, global::Constants.ResourceHolder.GetString(313191), fallback);
                case MaterialKindEnum.Aluminum: return global::Constants.Messages.Translate(global::Constants.DefaultUnits.Settings.LanguageIdx, global::Constants.ResourceHolder.GetString(313232), fallback);
                case MaterialKindEnum.Steel: return global::Constants.Messages.Translate(global::Constants.DefaultUnits.Settings.LanguageIdx, global::Constants.ResourceHolder.GetString(313275), fallback);
                case MaterialKindEnum.Foam: return global::Constants.Messages.Translate(global::Constants.DefaultUnits.Settings.LanguageIdx, global::Constants.ResourceHolder.GetString(313312), fallback);
                case MaterialKindEnum.Other: return global::Constants.Messages.Translate(global::Constants.DefaultUnits.Settings.LanguageIdx, global::Constants.ResourceHolder.GetString(313347), fallback);
                default: return fallback;
            }
        }

        /// <summary>
        /// Copies field by field. A null source throws at the first read, and any new serialized
        /// field needs a line here to survive Clone.
        /// </summary>
        public void CopyFrom(Material source)
        {
            this.Number = source.Number;
            this.Name = source.Name;
            this.Description = source.Description;
            this.Kind = source.Kind;
            this.XSize = source.XSize;
            this.YSize = source.YSize;
            this.ZSize = source.ZSize;
            this.XPosition = source.XPosition;
            this.YPosition = source.YPosition;
            this.ZPosition = source.ZPosition;
        }

        /// <summary>
        /// Builds a new Material and fills it through CopyFrom, so it copies exactly what CopyFrom
        /// copies.
        /// </summary>
        public Material Clone()
        {
            Material copy = new Material();
            copy.CopyFrom(this);
            return copy;
        }

        public static Color GetKindColor(MaterialKindEnum kind)
        {
            // Cases count from a loaded offset: a kind whose value is the offset plus 1 gets
            // BurlyWood, and anything outside 0 to 4 falls through to Purple.
            switch ((Int32)kind - global::Constants.ResourceLoader.GetInt32(342260))
            {
                case 0: return Color.Gray;
                case 1: return Color.BurlyWood;
                // Color.FromArgb with one Int32 reads it as packed alpha, red, green and blue
                // bytes.
                case 2: return Color.FromArgb(global::Constants.ResourceLoader.GetInt32(342264));
                case 3: return Color.FromArgb(global::Constants.ResourceLoader.GetInt32(342268));
                case 4: return Color.FromArgb(global::Constants.ResourceLoader.GetInt32(342272));
            }
            return Color.Purple;
        }
        public static String GetKindHint(MaterialKindEnum kind)
        {
            // Uses its own loaded offset; differences 2 and 3 share one hint, and 1 or anything
            // outside 0 to 4 has none.
            switch ((Int32)kind - global::Constants.ResourceLoader.GetInt32(342276))
            {
                case 0: return global::Constants.ResourceHolder.GetString(313384);
                case 2:
                case 3: return global::Constants.ResourceHolder.GetString(313497);
                case 4: return global::Constants.ResourceHolder.GetString(313612);
            }
            // Null means no hint, so callers have to handle it.
            return null;
        }
    }
}
