using System.Collections.Generic;
using System.Windows.Forms;

namespace Constants
{
    internal sealed class ParameterList : List<ListItem>
    {
        public double DefaultOffsetX = ResourceLoader.GetDouble(280116);
        public double DefaultOffsetY = ResourceLoader.GetDouble(280124);
        public double DefaultScale = ResourceLoader.GetDouble(280132);
        public double DefaultAngle = ResourceLoader.GetDouble(280140);
        public double DefaultSpacing = ResourceLoader.GetDouble(280148);
        public double DefaultMargin = ResourceLoader.GetDouble(280156);
        public double MinValue;
        public double MaxValue;
        public double StepSize;
        public object Tag;
    }
}
