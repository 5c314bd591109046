using System.Collections.Generic;
using System.Windows.Forms;

namespace Constants
{
    internal sealed class ParameterList : List<ListItem>
    {
        public double DefaultOffsetX = ResourceLoader.cgdw(280116);
        public double DefaultOffsetY = ResourceLoader.cgdw(280124);
        public double DefaultScale = ResourceLoader.cgdw(280132);
        public double DefaultAngle = ResourceLoader.cgdw(280140);
        public double DefaultSpacing = ResourceLoader.cgdw(280148);
        public double DefaultMargin = ResourceLoader.cgdw(280156);
        public double MinValue;
        public double MaxValue;
        public double StepSize;
        public object Tag;
    }
}
