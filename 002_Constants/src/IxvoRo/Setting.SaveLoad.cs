using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
namespace IxvoRo {
  sealed partial class Setting {
    public Setting Clone() {
      Setting setting = Constants.Sentinel406.CreateSetting();
      Constants.FieldCopier.CopyFields(setting , this);
      return setting;
    }
    public bool Save() {
      if (Constants.SingletonHolder247.IsNullOrEmpty(Filename)) {
        Filename = Constants.PathCombiner.Combine(Constants.AppState.InstallDir , Constants.AppState.UserDataDir , Constants.ResourceHolder.GetString(74901));
      }
      return this.Save(Filename);
    }
    public bool Save(string fn) {
      if (Constants.SingletonHolder247.IsNullOrEmpty(fn)) {
        return Constants.ResourceLoader.GetInt32(345440) != 0;
      }
      if ((ReadOnlyInt || ReadOnly) && Constants.Token108.StringEquals(Constants.InstanceHolder2312.GetFullPath(Filename) , Constants.InstanceHolder2312.GetFullPath(fn) , (System.StringComparison)Constants.ResourceLoader.GetInt32(345444))) {
        return Constants.ResourceLoader.GetInt32(345448) != 0;
      }
      System.IO.FileInfo filestatus = Constants.FileInfoFactory.Create(fn);
      if (Valid && Constants.PathChecker.Exists(fn) && Constants.FileExistence.Check(filestatus) && Constants.FileSize.Get(filestatus) > Constants.ResourceLoader.GetInt32(345452)) {
        try {
          if (Constants.PathChecker.Exists(Constants.Token317.Concat(fn , Constants.ResourceHolder.GetString(15097)))) {
            Constants.Token271.DeleteFile(Constants.Token317.Concat(fn , Constants.ResourceHolder.GetString(15097)));
          }
          Constants.InstanceHolder321.CopyFile(fn , Constants.Token317.Concat(fn , Constants.ResourceHolder.GetString(15097)) , Constants.ResourceLoader.GetInt32(345456) != 0);
        } catch {
        }
      }
      bool result = Constants.ResourceLoader.GetInt32(345460) != 0;
      System.Exception exception = null;
      int num = Constants.ResourceLoader.GetInt32(345464);
      while (!result && num < Constants.ResourceLoader.GetInt32(345568)) {
        using (System.IO.FileStream fileStream = Constants.Token366.OpenFile(fn , (System.IO.FileMode)Constants.ResourceLoader.GetInt32(345468))) {
          try {
            try {
              using (MyXmlTextWriter myXmlTextWriter = Constants.WriterFactory.Create(fileStream)) {
                Constants.SingletonHolder3983.WriteStartElement(myXmlTextWriter , Constants.ResourceHolder.GetString(313733));
                System.Reflection.FieldInfo[] fields = Constants.FieldLister.GetFields(Constants.TypeHandleHelper.FromHandle(typeof(Setting).TypeHandle));
                for (int i = Constants.ResourceLoader.GetInt32(345472); i < fields.Length; i += Constants.ResourceLoader.GetInt32(345520)) {
                  System.Reflection.FieldInfo fieldInfo = fields[i];
                  object obj = Constants.FieldReader.GetValue(fieldInfo , this);
                  object[] customAttributes = Constants.AttributeReader.GetCustomAttributes(fieldInfo , Constants.TypeHandleHelper.FromHandle(typeof(XmlIgnoreAttribute).TypeHandle) , Constants.ResourceLoader.GetInt32(345476) != 0);
                  if (customAttributes.Length <= Constants.ResourceLoader.GetInt32(345480) && obj != null) {
                    if (obj is Constants.ToolCollection) {
                      System.Runtime.Serialization.DataContractSerializer serializer = Constants.SerializerFactory.Create(Constants.TypeHandleHelper.FromHandle(typeof(Constants.ToolCollection).TypeHandle) , Constants.ResourceHolder.GetString(2303) , Constants.ResourceHolder.GetString(316841));
                      Constants.SingletonHolder3513.WriteObject(serializer , myXmlTextWriter , obj);
                    } else if (obj is Constants.MaterialList) {
                      System.Runtime.Serialization.DataContractSerializer serializer2 = Constants.SerializerFactory.Create(Constants.TypeHandleHelper.FromHandle(typeof(Constants.MaterialList).TypeHandle) , Constants.ResourceHolder.GetString(253106) , Constants.ResourceHolder.GetString(316841));
                      Constants.SingletonHolder3513.WriteObject(serializer2 , myXmlTextWriter , obj);
                    } else if (obj is Constants.FileList) {
                      System.Runtime.Serialization.DataContractSerializer serializer3 = Constants.SerializerFactory.Create(Constants.TypeHandleHelper.FromHandle(typeof(Constants.FileList).TypeHandle) , Constants.ResourceHolder.GetString(313748) , Constants.ResourceHolder.GetString(316841));
                      Constants.SingletonHolder3513.WriteObject(serializer3 , myXmlTextWriter , obj);
                    } else {
                      string name = Constants.Holder074.GetMemberName(fieldInfo);
                      Constants.SingletonHolder3983.WriteStartElement(myXmlTextWriter , name);
                      if (obj is System.Enum) {
                        Constants.XmlStringWriter.WriteString(myXmlTextWriter , Constants.ResourceLookup.GetName(Constants.SingletonHolder212.TypeOf(obj) , obj));
                      } else if (obj is Constants.Length) {
                        double rounded = Constants.Token168.Round(((Constants.Length)obj).Value , Constants.ResourceLoader.GetInt32(345484));
                        Constants.XmlStringWriter.WriteString(myXmlTextWriter , Constants.DoubleFormatter.Format(ref rounded , Constants.SingletonHolder365.GetInvariantCulture()));
                      } else if (obj is double) {
                        double rounded = Constants.Token168.Round((double)obj , Constants.ResourceLoader.GetInt32(345488));
                        Constants.XmlStringWriter.WriteString(myXmlTextWriter , Constants.DoubleFormatter.Format(ref rounded , Constants.SingletonHolder365.GetInvariantCulture()));
                      } else if (obj is float) {
                        float single = (float)obj;
                        Constants.XmlStringWriter.WriteString(myXmlTextWriter , Constants.SingletonHolder3903.FormatSingle(ref single , Constants.SingletonHolder365.GetInvariantCulture()));
                      } else if (obj is decimal) {
                        decimal number = (decimal)obj;
                        Constants.XmlStringWriter.WriteString(myXmlTextWriter , Constants.SingletonHolder3823.FormatDecimal(ref number , Constants.SingletonHolder365.GetInvariantCulture()));
                      } else if (obj is System.DateTime) {
                        System.DateTime date = (System.DateTime)obj;
                        Constants.XmlStringWriter.WriteString(myXmlTextWriter , Constants.DateFormatter.Format(ref date , Constants.SingletonHolder365.GetInvariantCulture()));
                      } else if (obj is bool) {
                        bool flag = (bool)obj;
                        Constants.XmlStringWriter.WriteString(myXmlTextWriter , Constants.TextCase.ToLower(Constants.BoolFormatter.Format(ref flag , Constants.SingletonHolder365.GetInvariantCulture())));
                      } else if (obj is string) {
                        string value = (string)obj;
                        char[] trimChars = new char[Constants.ResourceLoader.GetInt32(345492)];
                        trimChars[Constants.ResourceLoader.GetInt32(345496)] = (char)Constants.ResourceLoader.GetInt32(345500);
                        trimChars[Constants.ResourceLoader.GetInt32(345504)] = (char)Constants.ResourceLoader.GetInt32(345508);
                        string text = Constants.TextTrimmer.Trim(value , trimChars);
                        if (Constants.Holder138.GetLength(text) > Constants.ResourceLoader.GetInt32(345512)) {
                          text = Constants.Sentinel19.Substring(text , Constants.ResourceLoader.GetInt32(345516));
                        }
                        Constants.XmlStringWriter.WriteString(myXmlTextWriter , text);
                      } else {
                        Constants.XmlStringWriter.WriteString(myXmlTextWriter , Constants.ObjectFormatter.Format(obj));
                      }
                      Constants.XmlEndWriter.WriteEndElement(myXmlTextWriter);
                    }
                  }
                }
                System.Reflection.PropertyInfo[] properties = Constants.Sentinel12.GetProperties(Constants.TypeHandleHelper.FromHandle(typeof(Setting).TypeHandle) , (System.Reflection.BindingFlags)Constants.ResourceLoader.GetInt32(345524));
                for (int j = Constants.ResourceLoader.GetInt32(345528); j < properties.Length; j += Constants.ResourceLoader.GetInt32(345548)) {
                  System.Reflection.PropertyInfo propertyInfo = properties[j];
                  if (Constants.Sentinel4.CanRead(propertyInfo) && Constants.SingletonHolder4143.CanWrite(propertyInfo)) {
                    object value2 = Constants.SingletonHolder4063.GetPropertyValue(propertyInfo , this , null);
                    object[] customAttributes = Constants.AttributeReader.GetCustomAttributes(propertyInfo , Constants.TypeHandleHelper.FromHandle(typeof(XmlIgnoreAttribute).TypeHandle) , Constants.ResourceLoader.GetInt32(345532) != 0);
                    if (customAttributes.Length <= Constants.ResourceLoader.GetInt32(345536)) {
                      string name = Constants.Holder074.GetMemberName(propertyInfo);
                      Constants.SingletonHolder3983.WriteStartElement(myXmlTextWriter , name);
                      if (value2 is System.Enum) {
                        Constants.XmlStringWriter.WriteString(myXmlTextWriter , Constants.ResourceLookup.GetName(Constants.SingletonHolder212.TypeOf(value2) , value2));
                      } else if (value2 is Constants.Length) {
                        double rounded = Constants.Token168.Round(((Constants.Length)value2).Value , Constants.ResourceLoader.GetInt32(345540));
                        Constants.XmlStringWriter.WriteString(myXmlTextWriter , Constants.DoubleFormatter.Format(ref rounded , Constants.SingletonHolder365.GetInvariantCulture()));
                      } else if (value2 is double) {
                        double rounded = Constants.Token168.Round((double)value2 , Constants.ResourceLoader.GetInt32(345544));
                        Constants.XmlStringWriter.WriteString(myXmlTextWriter , Constants.DoubleFormatter.Format(ref rounded , Constants.SingletonHolder365.GetInvariantCulture()));
                      } else if (value2 is float) {
                        float single = (float)value2;
                        Constants.XmlStringWriter.WriteString(myXmlTextWriter , Constants.SingletonHolder3903.FormatSingle(ref single , Constants.SingletonHolder365.GetInvariantCulture()));
                      } else if (value2 is decimal) {
                        decimal number = (decimal)value2;
                        Constants.XmlStringWriter.WriteString(myXmlTextWriter , Constants.SingletonHolder3823.FormatDecimal(ref number , Constants.SingletonHolder365.GetInvariantCulture()));
                      } else if (value2 is System.DateTime) {
                        System.DateTime date = (System.DateTime)value2;
                        Constants.XmlStringWriter.WriteString(myXmlTextWriter , Constants.DateFormatter.Format(ref date , Constants.SingletonHolder365.GetInvariantCulture()));
                      } else if (value2 is bool) {
                        bool flag = (bool)value2;
                        Constants.XmlStringWriter.WriteString(myXmlTextWriter , Constants.TextCase.ToLower(Constants.BoolFormatter.Format(ref flag , Constants.SingletonHolder365.GetInvariantCulture())));
                      } else {
                        Constants.XmlStringWriter.WriteString(myXmlTextWriter , Constants.ObjectFormatter.Format(value2));
                      }
                      Constants.XmlEndWriter.WriteEndElement(myXmlTextWriter);
                    }
                  }
                }
                Constants.XmlEndWriter.WriteEndElement(myXmlTextWriter);
                Constants.XmlFlusher.Flush(myXmlTextWriter);
              }
              filestatus = Constants.FileInfoFactory.Create(fn);
              result = (Constants.PathChecker.Exists(fn) && Constants.FileExistence.Check(filestatus)) ? Constants.FileSize.Get(filestatus) > Constants.ResourceLoader.GetInt32(345552) : Constants.ResourceLoader.GetInt32(345556) != 0;
              exception = null;
            } catch (System.Exception ex) {
              exception = ex;
            }
          } finally {
            if (fileStream != null) {
              Constants.StreamCloser.Close(fileStream);
            }
          }
        }
        if (result) {
          break;
        }
        Constants.ThreadSleeper.Sleep(Constants.ResourceLoader.GetInt32(345560));
        num += Constants.ResourceLoader.GetInt32(345564);
      }
      if (!result) {
        filestatus = Constants.FileInfoFactory.Create(Constants.Token317.Concat(fn , Constants.ResourceHolder.GetString(15097)));

        if (Valid && Constants.PathChecker.Exists(Constants.Token317.Concat(fn , Constants.ResourceHolder.GetString(15097))) && Constants.FileExistence.Check(filestatus) && Constants.FileSize.Get(filestatus) > Constants.ResourceLoader.GetInt32(345572)) {
          try {
            if (Constants.PathChecker.Exists(fn)) {
              Constants.Token271.DeleteFile(fn);
            }
            Constants.InstanceHolder321.CopyFile(Constants.Token317.Concat(fn , Constants.ResourceHolder.GetString(15097)) , fn , Constants.ResourceLoader.GetInt32(345576) != 0);
          } catch {
          }
        }

        if (exception != null) {
          throw exception;
        }
      }
      return result;
    }
    public static Setting Load() {
      return Load(Constants.PathCombiner.Combine(Constants.AppState.InstallDir , Constants.AppState.UserDataDir , Constants.ResourceHolder.GetString(74901)));
    }
    public static Setting Load(string fn) {
      Setting result = null;
      if (Constants.PathChecker.Exists(fn)) {
        try {
          using (System.IO.FileStream fileStream = Constants.FileStreamFactory.Open(fn , (System.IO.FileMode)Constants.ResourceLoader.GetInt32(345580) , (System.IO.FileAccess)Constants.ResourceLoader.GetInt32(345584))) {
            try {
              result = Constants.Sentinel406.CreateSetting();
              using (System.Xml.XmlReader xmlReader = Constants.Sentinel122.CreateReader(fileStream)) {
                bool flag = (byte)Constants.ResourceLoader.GetInt32(345588) != 0;
                string elementName = null;
                while (Constants.XmlReaderAdvancer.Read(xmlReader)) {
                  System.Xml.XmlNodeType xmlNodeType = Constants.Sentinel98.GetNodeType(xmlReader);
                  switch (xmlNodeType) {
                    case System.Xml.XmlNodeType.XmlDeclaration:
                    case System.Xml.XmlNodeType.ProcessingInstruction:
                    case System.Xml.XmlNodeType.Comment:
                      break;
                    case System.Xml.XmlNodeType.Element:
                      elementName = Constants.Sentinel26.GetName(xmlReader);
                      if (Constants.SingletonHolder1963.StringEquals(Constants.Sentinel26.GetName(xmlReader) , Constants.ResourceHolder.GetString(313733))) {
                        flag = (byte)Constants.ResourceLoader.GetInt32(345604) != 0;
                      } else if (Constants.SingletonHolder1963.StringEquals(Constants.Sentinel26.GetName(xmlReader) , Constants.ResourceHolder.GetString(313748))) {
                        using (System.IO.StringReader input = Constants.InstanceHolder427.CreateStringReader(Constants.Sentinel114.ReadOuterXml(xmlReader))) {
                          using (System.Xml.XmlReader xmlReader2 = Constants.Sentinel106.CreateReader(input)) {
                            while (Constants.XmlReaderAdvancer.Read(xmlReader2)) {
                              if ((xmlReader2.NodeType == System.Xml.XmlNodeType.Element) && Constants.SingletonHolder1963.StringEquals(Constants.Sentinel26.GetName(xmlReader2) , Constants.ResourceHolder.GetString(1497))) {
                                Constants.SingletonHolder0392.AddFile(result.RecentFiles , Constants.Sentinel90.ReadElementString(xmlReader2 , Constants.ResourceHolder.GetString(1497)));
                              }
                            }
                          }
                        }
                      }
                      if (Constants.SingletonHolder1963.StringEquals(Constants.Sentinel26.GetName(xmlReader) , Constants.ResourceHolder.GetString(2303))) {
                        try {
                          System.Runtime.Serialization.DataContractSerializer serializer = Constants.SerializerFactory.Create(Constants.TypeHandleHelper.FromHandle(typeof(Constants.ToolCollection).TypeHandle) , Constants.ResourceHolder.GetString(2303) , Constants.ResourceHolder.GetString(316841));
                          result.Tools = (Constants.ToolCollection)Constants.Sentinel82.ReadObject(serializer , xmlReader);
                          continue;
                        } catch (System.Exception) {
                          throw;
                        }
                      }
                      if (Constants.SingletonHolder1963.StringEquals(Constants.Sentinel26.GetName(xmlReader) , Constants.ResourceHolder.GetString(253106))) {
                        try {
                          System.Runtime.Serialization.DataContractSerializer serializer2 = Constants.SerializerFactory.Create(Constants.TypeHandleHelper.FromHandle(typeof(Constants.MaterialList).TypeHandle) , Constants.ResourceHolder.GetString(253106) , Constants.ResourceHolder.GetString(316841));
                          result.Materials = (Constants.MaterialList)Constants.Sentinel82.ReadObject(serializer2 , xmlReader);
                          continue;
                        } catch (System.Exception) {
                          throw;
                        }
                      }
                      break;
                    case System.Xml.XmlNodeType.Text:
                      System.Reflection.FieldInfo field = Constants.FieldLookup.GetField(Constants.TypeHandleHelper.FromHandle(typeof(Setting).TypeHandle) , elementName , (System.Reflection.BindingFlags)Constants.ResourceLoader.GetInt32(345612));
                      if (field != null) {
                        try {
                          object value;
                          if (Constants.Sentinel66.IsEnum(Constants.Token422.GetFieldType(field))) {
                            value = Constants.Sentinel58.ParseEnum(Constants.Token422.GetFieldType(field) , Constants.Sentinel50.ReadString(xmlReader));
                          } else if (Constants.Token422.GetFieldType(field) == Constants.TypeHandleHelper.FromHandle(typeof(Constants.Length).TypeHandle)) {
                            value = new Constants.Length(Constants.Length.Convert(Constants.Sentinel50.ReadString(xmlReader)).Value , ((Constants.Length)field.GetValue(result)).Units);
                          } else {
                            value = Constants.InstanceHolder0272.ChangeType(Constants.Sentinel50.ReadString(xmlReader) , Constants.Token422.GetFieldType(field) , Constants.SingletonHolder365.GetInvariantCulture());
                          }
                          Constants.Token065.SetFieldValue(field , result , value);
                        } catch (System.Exception) {
                        }
                      } else {
                        System.Reflection.PropertyInfo property = Constants.Sentinel74.GetProperty(Constants.TypeHandleHelper.FromHandle(typeof(Setting).TypeHandle) , elementName , (System.Reflection.BindingFlags)Constants.ResourceLoader.GetInt32(345616));
                        if (property != null) {
                          try {
                            object value2;
                            if (Constants.Sentinel66.IsEnum(Constants.Sentinel42.GetPropertyType(property))) {
                              value2 = Constants.Sentinel58.ParseEnum(Constants.Sentinel42.GetPropertyType(property) , Constants.Sentinel50.ReadString(xmlReader));
                            } else if (Constants.Sentinel42.GetPropertyType(property) == Constants.TypeHandleHelper.FromHandle(typeof(Constants.Length).TypeHandle)) {
                              value2 = new Constants.Length(Constants.Length.Convert(Constants.Sentinel50.ReadString(xmlReader)).Value , ((Constants.Length)property.GetValue(result , null)).Units);
                            } else {
                              value2 = Constants.InstanceHolder0272.ChangeType(Constants.Sentinel50.ReadString(xmlReader) , Constants.Sentinel42.GetPropertyType(property) , Constants.SingletonHolder365.GetInvariantCulture());
                            }
                            Constants.Sentinel34.SetPropertyValue(property , result , value2 , null);
                          } catch (System.Exception) {
                          }
                        }
                      }
                      break;
                    case System.Xml.XmlNodeType.EndElement:
                      if (Constants.SingletonHolder1963.StringEquals(Constants.Sentinel26.GetName(xmlReader) , Constants.ResourceHolder.GetString(313733))) {
                        flag = (byte)Constants.ResourceLoader.GetInt32(345620) != 0;
                      }
                      elementName = null;
                      break;
                  }
                }
              }
              result.Valid = (Constants.ResourceLoader.GetInt32(345624) != 0);
              result.Filename = fn;
            } catch {
              throw;
            }
          }
        } catch {
          throw Constants.ErrorFactory.Create();
        }
      }
      if (result == null) {
        result = Constants.Sentinel406.CreateSetting();
        result.Valid = (Constants.ResourceLoader.GetInt32(345628) != 0);
      }
      return result;
    }
    public sealed class MyXmlTextWriter : System.Xml.XmlTextWriter {
      bool _Skip;
      public MyXmlTextWriter(System.IO.Stream stream)
          : base(stream , null) {
        Constants.Sentinel154.SetFormatting(this , (System.Xml.Formatting)Constants.ResourceLoader.GetInt32(349332));
        Constants.Sentinel146.SetIndentation(this , Constants.ResourceLoader.GetInt32(349336));
        Constants.Sentinel138.SetIndentChar(this , (char)Constants.ResourceLoader.GetInt32(349340));
        Constants.Sentinel130.SetNamespaces(this , (Constants.ResourceLoader.GetInt32(349344) != 0));
      }
      public override void WriteStartElement(string prefix , string localName , string ns) {
        base.WriteStartElement(null , localName , Constants.ResourceHolder.GetString(16463));
      }
      public override void WriteEndElement() {
        Constants.XmlFullEndWriter.WriteFullEndElement(this);
      }
      public override void WriteStartAttribute(string prefix , string localName , string ns) {
        this._Skip = (Constants.ResourceLoader.GetInt32(349324) != 0);
      }
      public override void WriteEndAttribute() {
        this._Skip = (Constants.ResourceLoader.GetInt32(349328) != 0);
      }
      public override void WriteString(string text) {
        if (!this._Skip) {
          base.WriteString(text);
        }
      }
    }
  }
  [DataContract(Namespace = "")]
  sealed class Tool {
    [DataMember(Order = 1)]
    public int Number;
    [DataMember(Order = 2)]
    public string Name = Constants.ResourceHolder.GetString(5433);
    [DataMember(Order = 3)]
    public string Description;
    [DataMember(Order = 4)]
    public Constants.ToolType Shape;
    [DataMember(Order = 5)]
    public Constants.Length Diameter;
    [DataMember(Order = 6)]
    public int Flutes;
    [DataMember(Order = 7)]
    public Constants.Length XOffset;
    [DataMember(Order = 8)]
    public Constants.Length ZOffset;
    [DataMember(Order = 9)]
    public double FrontAngle;
    [DataMember(Order = 10)]
    public double BackAngle;
    [DataMember(Order = 11)]
    public int Orientation;
    [DataMember(Order = 12)]
    public Constants.Length ToolChangeX;
    [DataMember(Order = 13)]
    public Constants.Length ToolChangeY;
    [DataMember(Order = 14)]
    public Constants.Length ToolChangeZ;
    [DataMember(Order = 15)]
    public Constants.Length ToolSensorOffsetX;
    [DataMember(Order = 16)]
    public Constants.Length ToolSensorOffsetY;
    [DataMember(Order = 17)]
    public Constants.Length ToolChangeA;
    [DataMember(Order = 18)]
    public Constants.Length ToolChangeB;
    [DataMember(Order = 19)]
    public Constants.Length ToolChangeC;
    [DataMember(Order = 20)]
    public Constants.Length ToolChangeU;
    [DataMember(Order = 21)]
    public Constants.Length ToolChangeV;
    [DataMember(Order = 22)]
    public Constants.Length ToolChangeW;
    [DataMember(Order = 23)]
    public Constants.Length YOffset;
    [DataMember(Order = 24)]
    public Constants.Length AOffset;
    [DataMember(Order = 25)]
    public Constants.Length BOffset;
    [DataMember(Order = 26)]
    public Constants.Length COffset;
    [DataMember(Order = 27)]
    public Constants.Length UOffset;
    [DataMember(Order = 28)]
    public Constants.Length VOffset;
    [DataMember(Order = 29)]
    public Constants.Length WOffset;
    public Constants.MachinePosition ToolChangePosition {
      get {
        return new Constants.MachinePosition((double)this.ToolChangeX.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349348)) , (double)this.ToolChangeY.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349352)) , (double)this.ToolChangeZ.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349356)) , (double)this.ToolChangeA.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349360)) , (double)this.ToolChangeB.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349364)) , (double)this.ToolChangeC.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349368)) , (double)this.ToolChangeU.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349372)) , (double)this.ToolChangeV.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349376)) , (double)this.ToolChangeW.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349380)) , (Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349384));
      }
    }
    public Constants.MachinePosition OffsetPosition {
      get {
        return new Constants.MachinePosition((double)this.XOffset.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349388)) , (double)this.YOffset.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349392)) , (double)this.ZOffset.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349396)) , (double)this.AOffset.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349400)) , (double)this.BOffset.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349404)) , (double)this.COffset.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349408)) , (double)this.UOffset.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349412)) , (double)this.VOffset.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349416)) , (double)this.WOffset.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349420)) , (Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349424));
      }
    }
    public static string GetShapeLabel(Constants.ToolType shape) {
      string name = Constants.ResourceLookup.GetName(Constants.SingletonHolder212.TypeOf(shape) , shape);
      switch (shape) {
        case Constants.ToolType.Unknown:
          return Constants.Messages.Translate(Constants.MachineLabelReader.Read(Constants.DefaultUnits.Settings) , Constants.ResourceHolder.GetString(313771) , name);
        case Constants.ToolType.EndMill:
          return Constants.Messages.Translate(Constants.MachineLabelReader.Read(Constants.DefaultUnits.Settings) , Constants.ResourceHolder.GetString(313804) , name);
        case Constants.ToolType.BallNose:
          return Constants.Messages.Translate(Constants.MachineLabelReader.Read(Constants.DefaultUnits.Settings) , Constants.ResourceHolder.GetString(313837) , name);
        case Constants.ToolType.VBit:
          return Constants.Messages.Translate(Constants.MachineLabelReader.Read(Constants.DefaultUnits.Settings) , Constants.ResourceHolder.GetString(313872) , name);
        case Constants.ToolType.Conical:
          return Constants.Messages.Translate(Constants.MachineLabelReader.Read(Constants.DefaultUnits.Settings) , Constants.ResourceHolder.GetString(313899) , name);
        case Constants.ToolType.Ogee:
          return Constants.Messages.Translate(Constants.MachineLabelReader.Read(Constants.DefaultUnits.Settings) , Constants.ResourceHolder.GetString(313932) , name);
        case Constants.ToolType.Drill:
          return Constants.Messages.Translate(Constants.MachineLabelReader.Read(Constants.DefaultUnits.Settings) , Constants.ResourceHolder.GetString(313959) , name);
        case Constants.ToolType.Other:
          return Constants.Messages.Translate(Constants.MachineLabelReader.Read(Constants.DefaultUnits.Settings) , Constants.ResourceHolder.GetString(313988) , name);
        default:
          return name;
      }
    }
    public Tool() {

    }
    public void CopyFrom(Tool source) {
      this.Number = source.Number;
      this.Name = source.Name;
      this.Description = source.Description;
      this.Shape = source.Shape;
      this.Diameter = source.Diameter;
      this.Flutes = source.Flutes;
      this.XOffset = source.XOffset;
      this.ZOffset = source.ZOffset;
      this.FrontAngle = source.FrontAngle;
      this.BackAngle = source.BackAngle;
      this.Orientation = source.Orientation;
      this.ToolChangeX = source.ToolChangeX;
      this.ToolChangeY = source.ToolChangeY;
      this.ToolChangeZ = source.ToolChangeZ;
      this.ToolSensorOffsetX = source.ToolSensorOffsetX;
      this.ToolSensorOffsetY = source.ToolSensorOffsetY;
      this.ToolChangeA = source.ToolChangeA;
      this.ToolChangeB = source.ToolChangeB;
      this.ToolChangeC = source.ToolChangeC;
      this.ToolChangeU = source.ToolChangeU;
      this.ToolChangeV = source.ToolChangeV;
      this.ToolChangeW = source.ToolChangeW;
      this.YOffset = source.YOffset;
      this.AOffset = source.AOffset;
      this.BOffset = source.BOffset;
      this.COffset = source.COffset;
      this.UOffset = source.UOffset;
      this.VOffset = source.VOffset;
      this.WOffset = source.WOffset;
    }
    public Tool Clone() {
      Tool tool = Constants.Sentinel402.CreateTool();
      tool.CopyFrom(this);
      return tool;
    }
  }

}
namespace Constants {
  [CollectionDataContract(Name = "Tools" , Namespace = "" , ItemName = "Tool")]
  sealed class ToolCollection : System.Collections.Generic.List<IxvoRo.Tool> {
    static System.Predicate<IxvoRo.Tool> toolPredicate;
    public ToolCollection() {

    }
  }
  sealed class PointIndexList : System.Collections.Generic.List<IntPoint2> {
    System.Collections.Generic.Dictionary<IntPoint2 , int> indexByPoint = new System.Collections.Generic.Dictionary<IntPoint2 , int>();
    public PointIndexList() {

    }
  }
  sealed class IntPoint2 : System.IEquatable<IntPoint2> {
    public int X;
    public int Y;
    public IntPoint2(int x , int y) {
      this.X = x;
      this.Y = y;
    }
    public override bool Equals(object obj) {
      return obj is IntPoint2 && PointComparer.AreEqual(this , (IntPoint2)obj);
    }
    public bool Equals(IntPoint2 other) {
      return this.X == other.X && this.Y == other.Y;
    }
    public override int GetHashCode() {
      return Sentinel27.HashOf(ref this.X) ^ Sentinel27.HashOf(ref this.Y);
    }
  }
  sealed class IntPoint3List : System.Collections.Generic.List<IntPoint3> {
    public IntPoint3List() {

    }
  }
  sealed class IntPoint3 {
    public int X;
    public int Y;
    public int Z;
    public IntPoint3(int x , int y , int z) {
      this.X = x;
      this.Y = y;
      this.Z = z;
    }
  }
  sealed class EmptyRecord {
    public EmptyRecord() {

    }
  }
  sealed class EmptyEntryList : System.Collections.Generic.List<EmptyEntry> {
    public EmptyEntryList() {

    }
  }
  sealed class EmptyEntry {
    public EmptyEntry() {

    }
  }
  sealed class EmptyMarker {
    public EmptyMarker() {

    }
  }
}
