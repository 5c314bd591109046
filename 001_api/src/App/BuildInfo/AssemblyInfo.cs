using System;


namespace App.BuildInfo
{
    internal static class BuildDates
    {
        public static readonly DateTime CreatedDate = new DateTime(ConstantSource.oc(0), ConstantSource.oc(4), ConstantSource.oc(8));
        public static readonly DateTime ReleasedDate = new DateTime(ConstantSource.oc(12), ConstantSource.oc(16), ConstantSource.oc(20));
        public static readonly DateTime ExpiryDate = new DateTime(ConstantSource.oc(24), ConstantSource.oc(28), ConstantSource.oc(32));
    }

    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}
