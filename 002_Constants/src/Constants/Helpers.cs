using IxvoRo.Scripts;
using IxvoRo;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System;

namespace Constants {
	internal static class AReader {
		public static double GetA(State state) => state.A;
	}
	internal static class AssemblyLoader {
		public static Assembly LoadFrom(string path) => Assembly.LoadFrom(path);
	}
	internal static class AttributeReader {
		public static object[] GetCustomAttributes(MemberInfo member, Type type, bool inherit) => member.GetCustomAttributes(type, inherit);
	}
	internal static class BReader {
		public static double GetB(State state) => state.B;
	}
	internal static class BoolFormatter {
		public static string Format(ref bool value, IFormatProvider provider) => value.ToString(provider);
	}
	internal static class CReader {
		public static double GetC(State state) => state.C;
	}
	internal static class CacheLoader {
		public static Dictionary<int, string> Create() => new Dictionary<int, string>();
	}
	internal static class CameraGeometry {
		public static Length FromSetting(Setting setting) => setting.CameraSensor_Offset1_X;
	}
	internal static class CheckWriter {
		public static void SetChecked(CheckBox box, bool value) => box.Checked = value;
	}
	internal static class ControlAccess {
		public static Control.ControlCollection GetControls(Control control) => control.Controls;
	}
	internal static class ControlStateHelper {
		public static void SetState(Control control, bool enabled) => control.Enabled = enabled;
	}
	internal static class DateFormatter {
		public static string Format(ref DateTime value, IFormatProvider provider) => value.ToString(provider);
	}
	internal static class DecimalEncoder {
		public static decimal ToDecimal(double value) => (decimal)value;
	}
	internal static class DecimalScaler {
		public static decimal Min(decimal a, decimal b) => Math.Min(a, b);
	}
	internal static class DoubleFormatter {
		public static string Format(ref double value, IFormatProvider provider) => value.ToString(provider);
	}
	internal static class DriveLister {
		public static DriveInfo[] GetDrives() => DriveInfo.GetDrives();
	}
	internal static class DriveTypeReader {
		public static DriveType GetDriveType(DriveInfo drive) => drive.DriveType;
	}
	internal static class ErrorFactory {
		public static Exception Create() => new Exception();
	}
	internal static class FallbackColor {
		public static Color GetColor() => Color.Purple;
	}
	internal static class FeedColorSource {
		public static Color GetColor() => Color.Lime;
	}
	internal static class FieldCopier {
		public static void CopyFields(object target, object source) { foreach (FieldInfo field in source.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) field.SetValue(target, field.GetValue(source)); }
	}
	internal static class FieldLister {
		public static FieldInfo[] GetFields(Type type) => type.GetFields();
	}
	internal static class FieldLookup {
		public static FieldInfo GetField(Type type, string name, BindingFlags flags) => type.GetField(name, flags);
	}
	internal static class FieldReader {
		public static object GetValue(FieldInfo field, object target) => field.GetValue(target);
	}
	internal static class FileExistence {
		public static bool Check(FileInfo file) => file.Exists;
	}
	internal static class FileInfoFactory {
		public static FileInfo Create(string path) => new FileInfo(path);
	}
	internal static class FileSize {
		public static long Get(FileInfo file) => file.Length;
	}
	internal static class FileStreamFactory {
		public static FileStream Open(string path, FileMode mode, FileAccess access) => new FileStream(path, mode, access);
	}
	internal static class G28ColorSource {
		public static Color GetColor() => Color.Blue;
	}
	internal static class GWordColorSource {
		public static Color GetColor() => Color.Blue;
	}
	internal static class GridColorSource {
		public static Color GetColor() => Color.DimGray;
	}
	internal static class HistoryColorSource {
		public static Color GetColor(int red, int green, int blue) => Color.FromArgb(red, green, blue);
	}
	internal static class Holder020 {
		public static string Substring(string text, int start, int length) => text.Substring(start, length);
	}
	internal static class Holder074 {
		public static string GetMemberName(MemberInfo member) => member.Name;
	}
	internal static class Holder084 {
		public static object Create() => new object();
	}
	internal static class Holder092 {
		public static void bpjv(TrackBar bar, EventHandler handler) => bar.ValueChanged += handler;
	}
	internal static class Holder093 {
		public static Delegate Combine(Delegate a, Delegate b) => Delegate.Combine(a, b);
	}
	internal static class Holder113 {
		public static decimal GetMaximum(NumericUpDown box) => box.Maximum;
	}
	internal static class Holder133 {
		public static int ToHtml(ref Color color) => color.ToArgb();
	}
	internal static class Holder138 {
		public static int GetLength(string text) => text.Length;
	}
	internal static class Holder211 {
		public static Delegate Remove(Delegate source, Delegate value) => Delegate.Remove(source, value);
	}
	internal static class Holder226 {
		public static void SetShowInTaskbar(Form form, bool value) => form.ShowInTaskbar = value;
	}
	internal static class Holder231 {
		public static decimal Max(decimal a, decimal b) => Math.Max(a, b);
	}
	internal static class Holder349 {
		public static decimal GetMinimum(NumericUpDown box) => box.Minimum;
	}
	internal static class Holder363 {
		public static string bqff(IntPtr text) => Marshal.PtrToStringAuto(text);
	}
	internal static class Holder373 {
		public static Length FromSetting(Setting setting) => setting.CameraSensor_Offset1_Y;
	}
	internal static class IndexedColor {
		public static Color GetColor(int argb) => Color.FromArgb(argb);
	}
	internal static class InstanceFactory {
		public static object CreateInstance(Type type) => Activator.CreateInstance(type);
	}
	internal static class InstanceHolder0272 {
		public static object ChangeType(string text, Type type, IFormatProvider provider) => Convert.ChangeType(text, type, provider);
	}
	internal static class InstanceHolder034 {
		public static ListViewGroupCollection Get(ListView view) => view.Groups;
	}
	internal static class InstanceHolder043 {
		public static void Add(Control.ControlCollection controls, Control control) => controls.Add(control);
	}
	internal static class InstanceHolder0982 {
		public static Color GetColor() => Color.Gold;
	}
	internal static class InstanceHolder1032 {
		public static int ccgg(TrackBar bar) => bar.Width;
	}
	internal static class InstanceHolder1542 {
		public static Color GetColor() => Color.Tan;
	}
	internal static class InstanceHolder203 {
		public static SortedList<string, bool> Create() => new SortedList<string, bool>();
	}
	internal static class InstanceHolder2312 {
		public static string GetFullPath(string path) => Path.GetFullPath(path);
	}
	internal static class InstanceHolder2572 {
		public static string ccse(string text) => text.Trim();
	}
	internal static class InstanceHolder321 {
		public static void CopyFile(string source, string target, bool overwrite) => File.Copy(source, target, overwrite);
	}
	internal static class InstanceHolder427 {
		public static StringReader CreateStringReader(string text) => new StringReader(text);
	}
	internal static class IntReader {
		public static int ToInt(decimal value) => decimal.ToInt32(value);
	}
	internal static class LimitsColorSource {
		public static Color GetColor() => Color.Red;
	}
	internal static class LineNumberColorSource {
		public static Color GetColor() => Color.Gray;
	}
	internal static class MWordColorSource {
		public static Color GetColor() => Color.Green;
	}
	internal static class MachineLabelReader {
		public static int Read(Setting setting) => setting.LanguageIdx;
	}
	internal static class NumericReader {
		public static decimal GetValue(NumericUpDown box) => box.Value;
	}
	internal static class NumericWriter {
		public static void SetValue(NumericUpDown box, decimal value) => box.Value = value;
	}
	internal static class OSTFWordColorSource {
		public static Color GetColor() => Color.DarkOrange;
	}
	internal static class ObjectFormatter {
		public static string Format(object value) => value.ToString();
	}
	internal static class ObjectReleaser {
		public static int ReleaseComObject(object value) => Marshal.ReleaseComObject(value);
	}
	internal static class OffsetCalculator {
		public static MachinePosition Calculate(Setting setting, Length z) => setting.CameraSensor_OffsetCalc(z);
	}
	internal static class Park1ColorSource {
		public static Color GetColor() => Color.Brown;
	}
	internal static class Park2ColorSource {
		public static Color GetColor() => Color.Olive;
	}
	internal static class PathChecker {
		public static bool Exists(string path) => File.Exists(path);
	}
	internal static class PathCombiner {
		public static string Combine(string first, string second, string third) => Path.Combine(first, second, third);
	}
	internal static class PointComparer {
		public static bool AreEqual(IntPoint2 a, IntPoint2 b) => a.Equals(b);
	}
	internal static class PropertyKeyConverter {
		public static string ToText(object value) => value.ToString();
	}
	internal static class RadioChecker {
		public static bool IsChecked(RadioButton button) => button.Checked;
	}
	internal static class ResourceLookup {
		public static string GetName(Type type, object value) => Enum.GetName(type, value);
	}
	internal static class ScriptTypeLoader {
		public static Type GetTypeFromProgID(string progId, bool throwOnError) => Type.GetTypeFromProgID(progId, throwOnError);
	}
	internal static class SelectedColorSource {
		public static Color GetColor() => Color.Yellow;
	}
	internal static class Sentinel106 {
		public static XmlReader CreateReader(TextReader input) => XmlReader.Create(input);
	}
	internal static class Sentinel114 {
		public static string ReadOuterXml(XmlReader reader) => reader.ReadOuterXml();
	}
	internal static class Sentinel12 {
		public static PropertyInfo[] GetProperties(Type type, BindingFlags flags) => type.GetProperties(flags);
	}
	internal static class Sentinel122 {
		public static XmlReader CreateReader(Stream input) => XmlReader.Create(input);
	}
	internal static class Sentinel130 {
		public static void SetNamespaces(XmlTextWriter writer, bool value) => writer.Namespaces = value;
	}
	internal static class Sentinel138 {
		public static void SetIndentChar(XmlTextWriter writer, char value) => writer.IndentChar = value;
	}
	internal static class Sentinel146 {
		public static void SetIndentation(XmlTextWriter writer, int value) => writer.Indentation = value;
	}
	internal static class Sentinel154 {
		public static void SetFormatting(XmlTextWriter writer, Formatting value) => writer.Formatting = value;
	}
	internal static class Sentinel19 {
		public static string Substring(string text, int length) => text.Substring(0, length);
	}
	internal static class Sentinel26 {
		public static string GetName(XmlReader reader) => reader.Name;
	}
	internal static class Sentinel27 {
		public static int HashOf(ref int value) => value.GetHashCode();
	}
	internal static class Sentinel332 {
		public static Color GetColor() => Color.Gray;
	}
	internal static class Sentinel34 {
		public static void SetPropertyValue(PropertyInfo property, object target, object value, object[] index) => property.SetValue(target, value, index);
	}
	internal static class Sentinel346 {
		public static void bzcr(ToolStripItem item, EventHandler handler) => item.OwnerChanged += handler;
	}
	internal static class Sentinel397 {
		public static Color GetColor() => Color.DarkRed;
	}
	internal static class Sentinel4 {
		public static bool CanRead(PropertyInfo property) => property.CanRead;
	}
	internal static class Sentinel402 {
		public static Tool CreateTool() => new Tool();
	}
	internal static class Sentinel406 {
		public static Setting CreateSetting() => new Setting();
	}
	internal static class Sentinel42 {
		public static Type GetPropertyType(PropertyInfo property) => property.PropertyType;
	}
	internal static class Sentinel50 {
		public static string ReadString(XmlReader reader) => reader.ReadString();
	}
	internal static class Sentinel58 {
		public static object ParseEnum(Type type, string text) => Enum.Parse(type, text);
	}
	internal static class Sentinel66 {
		public static bool IsEnum(Type type) => type.IsEnum;
	}
	internal static class Sentinel74 {
		public static PropertyInfo GetProperty(Type type, string name, BindingFlags flags) => type.GetProperty(name, flags);
	}
	internal static class Sentinel82 {
		public static object ReadObject(DataContractSerializer serializer, XmlReader reader) => serializer.ReadObject(reader);
	}
	internal static class Sentinel90 {
		public static string ReadElementString(XmlReader reader, string name) => reader.ReadElementString(name);
	}
	internal static class Sentinel98 {
		public static XmlNodeType GetNodeType(XmlReader reader) => reader.NodeType;
	}
	internal static class SerializerFactory {
		public static DataContractSerializer Create(Type type, string rootName, string rootNamespace) => new DataContractSerializer(type, rootName, rootNamespace);
	}
	internal static class SettingContext {
		public static int FromSetting(Setting setting) => setting.LanguageIdx;
	}
	internal static class SimulationColorSource {
		public static Color GetColor() => Color.LightGreen;
	}
	internal static class SingletonHolder0102 {
		public static double GetTraverseRate(State state) => state.TraverseRate;
	}
	internal static class SingletonHolder0352 {
		public static Type GetType(Assembly assembly, string name) => assembly.GetType(name);
	}
	internal static class SingletonHolder0362 {
		public static double GetFeedRate(State state) => state.FeedRate;
	}
	internal static class SingletonHolder0372 {
		public static object InvokeMember(Type type, string name, BindingFlags flags, Binder binder, object target, object[] args) => type.InvokeMember(name, flags, binder, target, args);
	}
	internal static class SingletonHolder0392 {
		public static void AddFile(FileList files, string file) => files.Add(file);
	}
	internal static class SingletonHolder134 {
		public static Color GetColor() => Color.DarkCyan;
	}
	internal static class SingletonHolder1913 {
		public static void DisposeContainer(IContainer components) => components.Dispose();
	}
	internal static class SingletonHolder1963 {
		public static bool StringEquals(string a, string b) => string.Equals(a, b);
	}
	internal static class SingletonHolder212 {
		public static Type TypeOf(object value) => value.GetType();
	}
	internal static class SingletonHolder2182 {
		public static void CopyFrom(Cmd target, Cmd source) => target.CopyFrom(source);
	}
	internal static class SingletonHolder2303 {
		public static ListView.ListViewItemCollection Get(ListView view) => view.Items;
	}
	internal static class SingletonHolder241 {
		public static void Apply(ListView.ListViewItemCollection items) => items.Clear();
	}
	internal static class SingletonHolder2442 {
		public static void CopyFrom(Cmd target, Move2 source) => target.CopyFrom(source);
	}
	internal static class SingletonHolder247 {
		public static bool IsNullOrEmpty(string text) => string.IsNullOrEmpty(text);
	}
	internal static class SingletonHolder2663 {
		public static Color GetColor() => Color.DarkGray;
	}
	internal static class SingletonHolder2702 {
		public static void CopyFrom(Cmd target, State source) => target.CopyFrom(source);
	}
	internal static class SingletonHolder315 {
		public static bool IsChecked(CheckBox box) => box.Checked;
	}
	internal static class SingletonHolder3173 {
		public static UnitsEnum GetUnits(State state) => state.Units;
	}
	internal static class SingletonHolder3222 {
		public static bool GetSpindleCCW(State state) => state.SpindleCCW;
	}
	internal static class SingletonHolder3482 {
		public static bool GetSpindleCW(State state) => state.SpindleCW;
	}
	internal static class SingletonHolder3513 {
		public static void WriteObject(DataContractSerializer serializer, XmlWriter writer, object value) => serializer.WriteObject(writer, value);
	}
	internal static class SingletonHolder3623 {
		public static Material CreateMaterial() => new Material();
	}
	internal static class SingletonHolder365 {
		public static CultureInfo GetInvariantCulture() => CultureInfo.InvariantCulture;
	}
	internal static class SingletonHolder3742 {
		public static bool GetMist(State state) => state.Mist;
	}
	internal static class SingletonHolder3752 {
		public static void Add<T>(List<T> list, T item) => list.Add(item);
	}
	internal static class SingletonHolder3823 {
		public static string FormatDecimal(ref decimal value, IFormatProvider provider) => value.ToString(provider);
	}
	internal static class SingletonHolder3903 {
		public static string FormatSingle(ref float value, IFormatProvider provider) => value.ToString(provider);
	}
	internal static class SingletonHolder398 {
		public static void SetChecked(RadioButton button, bool value) => button.Checked = value;
	}
	internal static class SingletonHolder3983 {
		public static void WriteStartElement(XmlWriter writer, string name) => writer.WriteStartElement(name);
	}
	internal static class SingletonHolder4002 {
		public static bool GetFlood(State state) => state.Flood;
	}
	internal static class SingletonHolder4012 {
		public static int Count<T>(List<T> list) => list.Count;
	}
	internal static class SingletonHolder4063 {
		public static object GetPropertyValue(PropertyInfo property, object target, object[] index) => property.GetValue(target, index);
	}
	internal static class SingletonHolder4143 {
		public static bool CanWrite(PropertyInfo property) => property.CanWrite;
	}
	internal static class StoredPosColorSource {
		public static Color GetColor() => Color.Teal;
	}
	internal static class StreamCloser {
		public static void Close(Stream stream) => stream.Close();
	}
	internal static class SyncColorSource {
		public static Color GetColor() => Color.Orange;
	}
	internal static class TagAccess {
		public static object GetTag(Control control) => control.Tag;
	}
	internal static class TextCase {
		public static string ToLower(string text) => text.ToLower();
	}
	internal static class TextTrimmer {
		public static string Trim(string text, char[] chars) => text.Trim(chars);
	}
	internal static class ThreadSleeper {
		public static void Sleep(int milliseconds) => Thread.Sleep(milliseconds);
	}
	internal static class Token041 {
		public static ManualResetEvent Create(bool initialState) => new ManualResetEvent(initialState);
	}
	internal static class Token065 {
		public static void SetFieldValue(FieldInfo field, object target, object value) => field.SetValue(target, value);
	}
	internal static class Token108 {
		public static bool StringEquals(string a, string b, StringComparison comparison) => string.Equals(a, b, comparison);
	}
	internal static class Token136 {
		public static string GetText(Control box) => box.Text;
	}
	internal static class Token160 {
		public static string bsdn() => Environment.MachineName;
	}
	internal static class Token168 {
		public static double Round(double value, int digits) => Math.Round(value, digits);
	}
	internal static class Token251 {
		public static Color GetColor() => Color.Black;
	}
	internal static class Token271 {
		public static void DeleteFile(string path) => File.Delete(path);
	}
	internal static class Token317 {
		public static string Concat(string a, string b) => a + b;
	}
	internal static class Token337 {
		public static void Apply(ListViewGroupCollection groups) => groups.Clear();
	}
	internal static class Token366 {
		public static FileStream OpenFile(string path, FileMode mode) => File.Open(path, mode);
	}
	internal static class Token370 {
		public static decimal ToDecimal(int value) => value;
	}
	internal static class Token410 {
		public static Color GetColor() => Color.SteelBlue;
	}
	internal static class Token422 {
		public static Type GetFieldType(FieldInfo field) => field.FieldType;
	}
	internal static class TraverseColorSource {
		public static Color GetColor() => Color.Cyan;
	}
	internal static class TypeHandleHelper {
		public static Type FromHandle(RuntimeTypeHandle handle) => Type.GetTypeFromHandle(handle);
	}
	internal static class UReader {
		public static double GetU(State state) => state.U;
	}
	internal static class VReader {
		public static double GetV(State state) => state.V;
	}
	internal static class ValueConverter {
		public static double ToDouble(decimal value) => (double)value;
	}
	internal static class VolumeLabelReader {
		public static string GetName(DriveInfo drive) => drive.Name;
	}
	internal static class WReader {
		public static double GetW(State state) => state.W;
	}
	internal static class WireSkinColorSource {
		public static Color GetColor() => Color.LightYellow;
	}
	internal static class WoodColor {
		public static Color GetColor() => Color.BurlyWood;
	}
	internal static class WriterFactory {
		public static Setting.MyXmlTextWriter Create(Stream stream) => new Setting.MyXmlTextWriter(stream);
	}
	internal static class XReader {
		public static double GetX(State state) => state.X;
	}
	internal static class XmlEndWriter {
		public static void WriteEndElement(XmlWriter writer) => writer.WriteEndElement();
	}
	internal static class XmlFlusher {
		public static void Flush(XmlWriter writer) => writer.Flush();
	}
	internal static class XmlFullEndWriter {
		public static void WriteFullEndElement(XmlWriter writer) => writer.WriteFullEndElement();
	}
	internal static class XmlReaderAdvancer {
		public static bool Read(XmlReader reader) => reader.Read();
	}
	internal static class XmlStringWriter {
		public static void WriteString(XmlWriter writer, string text) => writer.WriteString(text);
	}
	internal static class YReader {
		public static double GetY(State state) => state.Y;
	}
	internal static class ZReader {
		public static double GetZ(State state) => state.Z;
	}
	internal static class dut {
		public static double TotalMilliseconds(ref TimeSpan span) => span.TotalMilliseconds;
	}
	internal static class fpp {
		public static double Ceiling(double value) => Math.Ceiling(value);
	}
	internal static class fud {
		public static Color boqx() => SystemColors.Info;
	}
	internal static class fxi {
		public static int Sign(sbyte value) => Math.Sign(value);
	}
	internal static class fyr {
		public static Color bpaf() => SystemColors.Control;
	}
	internal static class fzw {
		public static Color bpcr() => SystemColors.Window;
	}
	internal static class lgx {
		public static void bzwh(Control control, EventHandler handler) => control.EnabledChanged += handler;
	}
}
