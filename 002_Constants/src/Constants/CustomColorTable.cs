/*
 * Supplies a fixed colour palette for the Windows Forms professional tool strip look by overriding
 * colour properties of ProfessionalColorTable. Every colour is set once, in static field
 * initializers, either by passing three values from ResourceLoader.GetInt32 to Color.FromArgb or
 * by copying an earlier field. Each override then returns one of those fields. A renderer that
 * reads colours through this table's virtual properties paints with these colours instead of the
 * base defaults. Several overrides share one field, so the tool strip, menu strip, panel and
 * status strip gradients stay in step.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Constants
{
    /// <summary>
    /// Holds no instance state, so every instance reports the same colours, all taken from the
    /// shared static fields.
    /// </summary>
    sealed class CustomColorTable : ProfessionalColorTable
    {
        /// <summary>
        /// Adds nothing to the base constructor. The static fields are initialised by the time any
        /// override reads them.
        /// </summary>
        public CustomColorTable()
            : base()
        {
        }

        /// <summary>
        /// Each colour takes red, green and blue from three consecutive GetInt32 calls whose
        /// arguments step by 4. For BaseBlue these are 223060, 223064 and 223068 in that order, and
        /// DarkShade continues at 223072. The three-argument Color.FromArgb sets alpha to 255. It
        /// throws ArgumentException if any value lies outside 0 to 255, which would make the type
        /// initializer fail.
        /// </summary>
        public static Color BaseBlue = Color.FromArgb(ResourceLoader.GetInt32(223060), ResourceLoader.GetInt32(223064), ResourceLoader.GetInt32(223068));
        public static Color DarkShade = Color.FromArgb(ResourceLoader.GetInt32(223072), ResourceLoader.GetInt32(223076), ResourceLoader.GetInt32(223080));
        public static Color MidTone = Color.FromArgb(ResourceLoader.GetInt32(223084), ResourceLoader.GetInt32(223088), ResourceLoader.GetInt32(223092));
        public static Color LightMidTone = Color.FromArgb(ResourceLoader.GetInt32(223096), ResourceLoader.GetInt32(223100), ResourceLoader.GetInt32(223104));
        public static Color LightTone = Color.FromArgb(ResourceLoader.GetInt32(223108), ResourceLoader.GetInt32(223112), ResourceLoader.GetInt32(223116));
        /// <summary>
        /// These private colours back the overrides. The pressed and selected button gradients each
        /// use three separate colours for begin, middle and end.
        /// </summary>
        static Color buttonPressedBegin = Color.FromArgb(ResourceLoader.GetInt32(223120), ResourceLoader.GetInt32(223124), ResourceLoader.GetInt32(223128));
        static Color buttonPressedEnd = Color.FromArgb(ResourceLoader.GetInt32(223132), ResourceLoader.GetInt32(223136), ResourceLoader.GetInt32(223140));
        static Color buttonPressedMiddle = Color.FromArgb(ResourceLoader.GetInt32(223144), ResourceLoader.GetInt32(223148), ResourceLoader.GetInt32(223152));
        static Color buttonSelectedBegin = Color.FromArgb(ResourceLoader.GetInt32(223156), ResourceLoader.GetInt32(223160), ResourceLoader.GetInt32(223164));
        static Color buttonSelectedEnd = Color.FromArgb(ResourceLoader.GetInt32(223168), ResourceLoader.GetInt32(223172), ResourceLoader.GetInt32(223176));
        static Color buttonSelectedMiddle = Color.FromArgb(ResourceLoader.GetInt32(223180), ResourceLoader.GetInt32(223184), ResourceLoader.GetInt32(223188));
        static Color menuItemSelectedBegin = Color.FromArgb(ResourceLoader.GetInt32(223192), ResourceLoader.GetInt32(223196), ResourceLoader.GetInt32(223200));
        static Color menuItemSelectedEnd = Color.FromArgb(ResourceLoader.GetInt32(223204), ResourceLoader.GetInt32(223208), ResourceLoader.GetInt32(223212));
        static Color checkBackground = Color.FromArgb(ResourceLoader.GetInt32(223216), ResourceLoader.GetInt32(223220), ResourceLoader.GetInt32(223224));
        /// <summary>
        /// Static initializers run in text order, so an alias like this must stay below the field
        /// it copies. If it were moved above that field, it would copy the still-default
        /// Color.Empty. Color is a struct, so this is a copy: later writes to the public DarkShade
        /// do not change the grip or separator colour.
        /// </summary>
        static Color gripDark = DarkShade;
        static Color gripLight = Color.FromArgb(ResourceLoader.GetInt32(223228), ResourceLoader.GetInt32(223232), ResourceLoader.GetInt32(223236));
        static Color imageMarginBegin = Color.FromArgb(ResourceLoader.GetInt32(223240), ResourceLoader.GetInt32(223244), ResourceLoader.GetInt32(223248));
        static Color menuBorder = Color.FromArgb(ResourceLoader.GetInt32(223252), ResourceLoader.GetInt32(223256), ResourceLoader.GetInt32(223260));
        static Color separatorDark = DarkShade;
        static Color separatorLight = Color.FromArgb(ResourceLoader.GetInt32(223264), ResourceLoader.GetInt32(223268), ResourceLoader.GetInt32(223272));
        static Color buttonSelectedHighlightBorder = Color.FromArgb(ResourceLoader.GetInt32(223276), ResourceLoader.GetInt32(223280), ResourceLoader.GetInt32(223284));
        /// <summary>
        /// The content panel, menu strip, panel and status strip all use the same LightTone to
        /// LightMidTone gradient, so editing either source colour moves all four together.
        /// </summary>
        static Color contentPanelBegin = LightTone;
        static Color contentPanelEnd = LightMidTone;
        static Color dropDownBackground = Color.FromArgb(ResourceLoader.GetInt32(223288), ResourceLoader.GetInt32(223292), ResourceLoader.GetInt32(223296));
        static Color menuStripBegin = LightTone;
        static Color menuStripEnd = LightMidTone;
        static Color panelBegin = LightTone;
        static Color panelEnd = LightMidTone;
        static Color toolStripBegin = LightTone;
        static Color toolStripMiddle = LightMidTone;
        /// <summary>
        /// The main tool strip gradient ends at MidTone rather than LightMidTone. That end colour
        /// is reused below for the overflow button end and the tool strip border.
        /// </summary>
        static Color toolStripEnd = MidTone;
        /// <summary>
        /// The overflow colours copy the tool strip fields and rely on those fields being
        /// initialised just above.
        /// </summary>
        static Color overflowBegin = toolStripBegin;
        static Color overflowMiddle = toolStripMiddle;
        static Color overflowEnd = toolStripEnd;
        static Color toolStripBorder = toolStripEnd;
        static Color statusStripBegin = LightTone;
        static Color statusStripEnd = LightMidTone;
        /// <summary>
        /// StatusStripTint and StatusStripShade expose the status strip gradient ends as public
        /// fields. They are copies, so assigning to them does not change what
        /// StatusStripGradientBegin or StatusStripGradientEnd return.
        /// </summary>
        public static Color StatusStripTint = statusStripBegin;
        public static Color StatusStripShade = statusStripEnd;

        /// <summary>
        /// Each override bypasses the base implementation and returns a stored static colour, so
        /// the result is the same on every call and for every instance.
        /// </summary>
        public override Color ButtonPressedGradientBegin
        {
            get
            {
                return buttonPressedBegin;
            }
        }

        public override Color ButtonPressedGradientEnd
        {
            get
            {
                return buttonPressedEnd;
            }
        }

        public override Color ButtonPressedGradientMiddle
        {
            get
            {
                return buttonPressedMiddle;
            }
        }

        public override Color ButtonSelectedGradientBegin
        {
            get
            {
                return buttonSelectedBegin;
            }
        }

        public override Color ButtonSelectedGradientEnd
        {
            get
            {
                return buttonSelectedEnd;
            }
        }

        public override Color ButtonSelectedGradientMiddle
        {
            get
            {
                return buttonSelectedMiddle;
            }
        }

        public override Color ButtonSelectedHighlightBorder
        {
            get
            {
                return buttonSelectedHighlightBorder;
            }
        }

        public override Color CheckBackground
        {
            get
            {
                return checkBackground;
            }
        }

        public override Color GripDark
        {
            get
            {
                return gripDark;
            }
        }

        public override Color GripLight
        {
            get
            {
                return gripLight;
            }
        }

        public override Color ImageMarginGradientBegin
        {
            get
            {
                return imageMarginBegin;
            }
        }

        public override Color MenuBorder
        {
            get
            {
                return menuBorder;
            }
        }

        /// <summary>
        /// Pressed menu items have no colours of their own. They return the same begin, middle and
        /// end fields as the tool strip gradient.
        /// </summary>
        public override Color MenuItemPressedGradientBegin
        {
            get
            {
                return toolStripBegin;
            }
        }

        public override Color MenuItemPressedGradientEnd
        {
            get
            {
                return toolStripEnd;
            }
        }

        public override Color MenuItemPressedGradientMiddle
        {
            get
            {
                return toolStripMiddle;
            }
        }

        public override Color MenuItemSelectedGradientBegin
        {
            get
            {
                return menuItemSelectedBegin;
            }
        }

        public override Color MenuItemSelectedGradientEnd
        {
            get
            {
                return menuItemSelectedEnd;
            }
        }

        public override Color MenuStripGradientBegin
        {
            get
            {
                return menuStripBegin;
            }
        }

        public override Color MenuStripGradientEnd
        {
            get
            {
                return menuStripEnd;
            }
        }

        public override Color OverflowButtonGradientBegin
        {
            get
            {
                return overflowBegin;
            }
        }

        public override Color OverflowButtonGradientEnd
        {
            get
            {
                return overflowEnd;
            }
        }

        public override Color OverflowButtonGradientMiddle
        {
            get
            {
                return overflowMiddle;
            }
        }

        /// <summary>
        /// The rafting container uses only the begin and end tool strip colours. The overrides here
        /// do not supply a middle colour for it.
        /// </summary>
        public override Color RaftingContainerGradientBegin
        {
            get
            {
                return toolStripBegin;
            }
        }

        public override Color RaftingContainerGradientEnd
        {
            get
            {
                return toolStripEnd;
            }
        }

        /// <summary>
        /// Returns the copy of DarkShade taken at initialization, which is the same colour GripDark
        /// returns.
        /// </summary>
        public override Color SeparatorDark
        {
            get
            {
                return separatorDark;
            }
        }

        public override Color SeparatorLight
        {
            get
            {
                return separatorLight;
            }
        }

        /// <summary>
        /// The status strip gradient runs from LightTone to LightMidTone. These are the same values
        /// exposed through StatusStripTint and StatusStripShade.
        /// </summary>
        public override Color StatusStripGradientBegin
        {
            get
            {
                return statusStripBegin;
            }
        }

        public override Color StatusStripGradientEnd
        {
            get
            {
                return statusStripEnd;
            }
        }

        /// <summary>
        /// The border reuses toolStripEnd, so it has the same colour as the end of the tool strip
        /// gradient and the overflow button.
        /// </summary>
        public override Color ToolStripBorder
        {
            get
            {
                return toolStripBorder;
            }
        }

        public override Color ToolStripContentPanelGradientBegin
        {
            get
            {
                return contentPanelBegin;
            }
        }

        public override Color ToolStripContentPanelGradientEnd
        {
            get
            {
                return contentPanelEnd;
            }
        }

        public override Color ToolStripDropDownBackground
        {
            get
            {
                return dropDownBackground;
            }
        }

        /// <summary>
        /// These three overrides return the tool strip fields that the overflow, rafting container
        /// and pressed menu item overrides also read.
        /// </summary>
        public override Color ToolStripGradientBegin
        {
            get
            {
                return toolStripBegin;
            }
        }

        public override Color ToolStripGradientEnd
        {
            get
            {
                return toolStripEnd;
            }
        }

        public override Color ToolStripGradientMiddle
        {
            get
            {
                return toolStripMiddle;
            }
        }

        /// <summary>
        /// The panel gradient is the last of the four LightTone to LightMidTone pairs. Its end
        /// comes from panelEnd, which is set from LightMidTone.
        /// </summary>
        public override Color ToolStripPanelGradientBegin
        {
            get
            {
                return panelBegin;
            }
        }

        public override Color ToolStripPanelGradientEnd
        {
            get
            {
                return panelEnd;
            }
        }
    }
}
