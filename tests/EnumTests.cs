using System;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class EnumTests
    {
        // The script interface and the COM API hand the same values across: each pair must agree.
        [Theory]
        [InlineData(typeof(IxvoRo.API.AxisEnum), typeof(IxvoRo.Scripts.AxisEnum))]
        [InlineData(typeof(IxvoRo.API.AxisDirEnum), typeof(IxvoRo.Scripts.AxisDirEnum))]
        [InlineData(typeof(IxvoRo.API.UnitsEnum), typeof(IxvoRo.Scripts.UnitsEnum))]
        [InlineData(typeof(IxvoRo.API.MotionEnum), typeof(IxvoRo.Scripts.MotionEnum))]
        [InlineData(typeof(IxvoRo.API.PlaneEnum), typeof(IxvoRo.Scripts.PlaneEnum))]
        [InlineData(typeof(IxvoRo.API.SpindleEnum), typeof(IxvoRo.Scripts.SpindleEnum))]
        public void ApiAndScriptEnumsAgree(Type api, Type script)
        {
            Assert.Equal(Enum.GetUnderlyingType(api), Enum.GetUnderlyingType(script));
            Assert.Equal(Enum.GetNames(api), Enum.GetNames(script));
            Assert.Equal(Enum.GetValues(api).Cast<object>().Select(Convert.ToInt64), Enum.GetValues(script).Cast<object>().Select(Convert.ToInt64));
        }
    }
}
