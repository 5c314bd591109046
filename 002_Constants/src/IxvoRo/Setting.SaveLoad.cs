/*
 * Saves a Setting object to an XML file and loads it back by reflection. It also defines the tool
 * record and the small collection and point types used with it. Save writes each public field and
 * each read-write property as a child element of one root, and hands tool, material and file lists
 * to DataContractSerializer. It retries until the written file is long enough, and falls back to a
 * backup copy kept beside the file. Load walks the XML node by node and remembers the last element
 * name, so the next text node can be converted and assigned to the matching field or property.
 * Most counts, limits, modes and names come from Constants.ResourceLoader and
 * Constants.ResourceHolder lookups made at call time.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
namespace IxvoRo {
  sealed partial class Setting {
    /// <summary>
    /// Shallow copy by reflection: every instance field, public or private (auto-property backing
    /// fields included), is copied onto a freshly constructed Setting. Reference-typed fields
    /// therefore point at the same objects in both instances.
    /// </summary>
    public Setting Clone() {
      Setting setting = new Setting();
      foreach (FieldInfo field in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
        field.SetValue(setting , field.GetValue(this));
      return setting;
    }
    public bool Save() {
      // With no file name yet, fall back to the default path (install dir, user data dir, a
      // looked-up file name), the same one Load() reads. It is stored in Filename, so the
      // read-only check in Save(string) and later saves use it.
      if (string.IsNullOrEmpty(Filename)) {
        Filename = Path.Combine(Constants.AppState.InstallDir, Constants.AppState.UserDataDir, Constants.ResourceHolder.GetString(74901));
      }
      return this.Save(Filename);
    }
    /// <summary>
    /// Returns true when the file at fn exists after writing and is longer than a looked-up
    /// minimum. If every attempt fails, it restores the backup and rethrows the last recorded write
    /// error.
    /// </summary>
    public bool Save(string fn) {
      // An empty target returns a looked-up flag instead of writing anything.
      if (string.IsNullOrEmpty(fn)) {
        return Constants.ResourceLoader.GetInt32(345440) != 0;
      }
      // A read-only Setting will not overwrite its own file. Both paths go through GetFullPath, so
      // relative and absolute forms of the same file compare equal under the looked-up comparison
      // mode. Saving to any other path is still allowed.
      if ((ReadOnlyInt || ReadOnly) && string.Equals(Path.GetFullPath(Filename), Path.GetFullPath(fn), (System.StringComparison)Constants.ResourceLoader.GetInt32(345444))) {
        return Constants.ResourceLoader.GetInt32(345448) != 0;
      }
      FileInfo filestatus = new FileInfo(fn);
      // Only an existing file from a Valid setting whose length passes a looked-up minimum is
      // backed up, so an empty or truncated file does not replace the backup. The old backup is
      // deleted first, and copy errors are swallowed so a failed backup never stops the save.
      if (Valid && File.Exists(fn) && filestatus.Exists && filestatus.Length > Constants.ResourceLoader.GetInt32(345452)) {
        try {
          if (File.Exists(fn + Constants.ResourceHolder.GetString(15097))) {
            File.Delete(fn + Constants.ResourceHolder.GetString(15097));
          }
          File.Copy(fn, fn + Constants.ResourceHolder.GetString(15097), Constants.ResourceLoader.GetInt32(345456) != 0);
        } catch {
        }
      }
      // result starts from a lookup and is reset by the length check after each attempt. exception
      // keeps the write error so it can be rethrown after the restore below.
      bool result = Constants.ResourceLoader.GetInt32(345460) != 0;
      System.Exception exception = null;
      int num = Constants.ResourceLoader.GetInt32(345464);
      // The number of attempts is bounded by lookups, and num advances by a looked-up step after
      // each failed attempt. An exception from File.Open itself is not caught here: it leaves Save
      // at once, skipping both the retries and the backup restore.
      while (!result && num < Constants.ResourceLoader.GetInt32(345568)) {
        using (FileStream fileStream = File.Open(fn, (FileMode)Constants.ResourceLoader.GetInt32(345468))) {
          try {
            try {
              // Disposing the writer at the end of this block flushes it and closes the stream
              // before the file length is measured.
              using (MyXmlTextWriter myXmlTextWriter = new MyXmlTextWriter(fileStream)) {
                myXmlTextWriter.WriteStartElement(Constants.ResourceHolder.GetString(313733));
                // GetFields() without flags returns only public fields, static ones included, so
                // private fields and backing fields are never written.
                FieldInfo[] fields = typeof(Setting).GetFields();
                for (int i = Constants.ResourceLoader.GetInt32(345472); i < fields.Length; i += Constants.ResourceLoader.GetInt32(345520)) {
                  FieldInfo fieldInfo = fields[i];
                  object obj = fieldInfo.GetValue(this);
                  object[] customAttributes = fieldInfo.GetCustomAttributes(typeof(XmlIgnoreAttribute), Constants.ResourceLoader.GetInt32(345476) != 0);
                  // A field is written only if its XmlIgnoreAttribute count stays within a
                  // looked-up limit and its value is not null. A null member simply gets no
                  // element and keeps its constructor default on Load.
                  if (customAttributes.Length <= Constants.ResourceLoader.GetInt32(345480) && obj != null) {
                    // Tool, material and file lists go to DataContractSerializer, each with its
                    // own looked-up root name and a shared namespace string. It writes through
                    // myXmlTextWriter, so its elements pass through that writer's overrides too.
                    if (obj is Constants.ToolCollection) {
                      DataContractSerializer serializer = new DataContractSerializer(typeof(Constants.ToolCollection), Constants.ResourceHolder.GetString(2303), Constants.ResourceHolder.GetString(316841));
                      serializer.WriteObject(myXmlTextWriter, obj);
                    } else if (obj is Constants.MaterialList) {
                      DataContractSerializer serializer2 = new DataContractSerializer(typeof(Constants.MaterialList), Constants.ResourceHolder.GetString(253106), Constants.ResourceHolder.GetString(316841));
                      serializer2.WriteObject(myXmlTextWriter, obj);
                    } else if (obj is Constants.FileList) {
                      DataContractSerializer serializer3 = new DataContractSerializer(typeof(Constants.FileList), Constants.ResourceHolder.GetString(313748), Constants.ResourceHolder.GetString(316841));
                      serializer3.WriteObject(myXmlTextWriter, obj);
                    } else {
                      // Every other value becomes one element named after the field, with the
                      // value as its text. The branches below fix the text format so Load can
                      // parse it back with the invariant culture.
                      myXmlTextWriter.WriteStartElement(fieldInfo.Name);
                      // Enums are stored by name, which Load turns back into the value with
                      // Enum.Parse.
                      if (obj is System.Enum) {
                        myXmlTextWriter.WriteString(Enum.GetName(obj.GetType(), obj));
                      } else if (obj is Constants.Length) {
                        // Only the numeric Value of a Length is written, rounded to a looked-up
                        // digit count. Its units are not stored; Load pairs the number with the
                        // units of the field's current value. With 3 digits, for example, 12.34567
                        // is written as 12.346 under any system culture.
                        double rounded = Math.Round(((Constants.Length)obj).Value, Constants.ResourceLoader.GetInt32(345484));
                        myXmlTextWriter.WriteString(rounded.ToString(CultureInfo.InvariantCulture));
                      } else if (obj is double) {
                        double rounded = Math.Round((double)obj, Constants.ResourceLoader.GetInt32(345488));
                        myXmlTextWriter.WriteString(rounded.ToString(CultureInfo.InvariantCulture));
                      } else if (obj is float) {
                        myXmlTextWriter.WriteString(((float)obj).ToString(CultureInfo.InvariantCulture));
                      } else if (obj is decimal) {
                        myXmlTextWriter.WriteString(((decimal)obj).ToString(CultureInfo.InvariantCulture));
                      } else if (obj is System.DateTime) {
                        myXmlTextWriter.WriteString(((DateTime)obj).ToString(CultureInfo.InvariantCulture));
                      } else if (obj is bool) {
                        // bool.ToString gives True or False; lower-casing yields true or false,
                        // which Convert.ChangeType still parses on Load because Boolean parsing
                        // ignores case.
                        myXmlTextWriter.WriteString(((bool)obj).ToString(CultureInfo.InvariantCulture).ToLower());
                      } else if (obj is string) {
                        string value = (string)obj;
                        char[] trimChars = new char[Constants.ResourceLoader.GetInt32(345492)];
                        trimChars[Constants.ResourceLoader.GetInt32(345496)] = (char)Constants.ResourceLoader.GetInt32(345500);
                        trimChars[Constants.ResourceLoader.GetInt32(345504)] = (char)Constants.ResourceLoader.GetInt32(345508);
                        // Strings are trimmed of the characters placed in trimChars. The array
                        // length, the slots and the characters all come from lookups.
                        string text = value.Trim(trimChars);
                        // Text longer than one looked-up limit is cut to the length given by a
                        // second lookup.
                        if (text.Length > Constants.ResourceLoader.GetInt32(345512)) {
                          text = text.Substring(0, Constants.ResourceLoader.GetInt32(345516));
                        }
                        myXmlTextWriter.WriteString(text);
                      } else {
                        // Anything else is written with its own ToString. Load restores such
                        // values with Convert.ChangeType, so the type has to convert back from
                        // that text.
                        myXmlTextWriter.WriteString(obj.ToString());
                      }
                      myXmlTextWriter.WriteEndElement();
                    }
                  }
                }
                // Properties are written next, chosen by looked-up binding flags. Only properties
                // with both a getter and a setter qualify, matching Load, which sets them back
                // through SetValue.
                PropertyInfo[] properties = typeof(Setting).GetProperties((BindingFlags)Constants.ResourceLoader.GetInt32(345524));
                for (int j = Constants.ResourceLoader.GetInt32(345528); j < properties.Length; j += Constants.ResourceLoader.GetInt32(345548)) {
                  PropertyInfo propertyInfo = properties[j];
                  if (propertyInfo.CanRead && propertyInfo.CanWrite) {
                    object value2 = propertyInfo.GetValue(this, null);
                    object[] customAttributes = propertyInfo.GetCustomAttributes(typeof(XmlIgnoreAttribute), Constants.ResourceLoader.GetInt32(345532) != 0);
                    // Unlike the field loop, this has no collection branch, and strings are
                    // neither trimmed nor shortened.
                    if (customAttributes.Length <= Constants.ResourceLoader.GetInt32(345536)) {
                      myXmlTextWriter.WriteStartElement(propertyInfo.Name);
                      if (value2 is System.Enum) {
                        myXmlTextWriter.WriteString(Enum.GetName(value2.GetType(), value2));
                      } else if (value2 is Constants.Length) {
                        double rounded = Math.Round(((Constants.Length)value2).Value, Constants.ResourceLoader.GetInt32(345540));
                        myXmlTextWriter.WriteString(rounded.ToString(CultureInfo.InvariantCulture));
                      } else if (value2 is double) {
                        double rounded = Math.Round((double)value2, Constants.ResourceLoader.GetInt32(345544));
                        myXmlTextWriter.WriteString(rounded.ToString(CultureInfo.InvariantCulture));
                      } else if (value2 is float) {
                        myXmlTextWriter.WriteString(((float)value2).ToString(CultureInfo.InvariantCulture));
                      } else if (value2 is decimal) {
                        myXmlTextWriter.WriteString(((decimal)value2).ToString(CultureInfo.InvariantCulture));
                      } else if (value2 is System.DateTime) {
                        myXmlTextWriter.WriteString(((DateTime)value2).ToString(CultureInfo.InvariantCulture));
                      } else if (value2 is bool) {
                        myXmlTextWriter.WriteString(((bool)value2).ToString(CultureInfo.InvariantCulture).ToLower());
                      } else {
                        myXmlTextWriter.WriteString(value2.ToString());
                      }
                      myXmlTextWriter.WriteEndElement();
                    }
                  }
                }
                // Closes the single root element that wraps all field and property elements.
                myXmlTextWriter.WriteEndElement();
                myXmlTextWriter.Flush();
              }
              // A new FileInfo is needed because FileInfo caches Exists and Length from its first
              // read, which happened before the write. Success means the file exists and is longer
              // than a looked-up minimum; otherwise result takes a looked-up flag.
              filestatus = new FileInfo(fn);
              result = (File.Exists(fn) && filestatus.Exists) ? filestatus.Length > Constants.ResourceLoader.GetInt32(345552) : Constants.ResourceLoader.GetInt32(345556) != 0;
              // Clearing the error after a completed write means only a failure in the most recent
              // attempt can be rethrown.
              exception = null;
            } catch (Exception ex) {
              // Errors are held instead of thrown so the loop can try again after the pause below.
              exception = ex;
            }
          } finally {
            if (fileStream != null) {
              fileStream.Close();
            }
          }
        }
        if (result) {
          break;
        }
        // Pause for a looked-up time before the next attempt.
        Thread.Sleep(Constants.ResourceLoader.GetInt32(345560));
        num += Constants.ResourceLoader.GetInt32(345564);
      }
      if (!result) {
        filestatus = new FileInfo(fn + Constants.ResourceHolder.GetString(15097));

        // Once the attempts are used up without success, the backup is copied back over fn. This
        // only happens when the setting is Valid and the backup passes the length minimum. The
        // current file is deleted first, and copy errors are swallowed so the rethrow below still
        // runs.
        if (Valid && File.Exists(fn + Constants.ResourceHolder.GetString(15097)) && filestatus.Exists && filestatus.Length > Constants.ResourceLoader.GetInt32(345572)) {
          try {
            if (File.Exists(fn)) {
              File.Delete(fn);
            }
            File.Copy(fn + Constants.ResourceHolder.GetString(15097), fn, Constants.ResourceLoader.GetInt32(345576) != 0);
          } catch {
          }
        }

        // The stored error is raised only after the restore. If the failed attempts left no
        // exception, for instance because the file came out too short, Save just returns false.
        if (exception != null) {
          throw exception;
        }
      }
      return result;
    }
    public static Setting Load() {
      return Load(Path.Combine(Constants.AppState.InstallDir, Constants.AppState.UserDataDir, Constants.ResourceHolder.GetString(74901)));
    }
    /// <summary>
    /// Returns the parsed Setting, with Valid set from a lookup and Filename set to fn. When fn
    /// does not exist, it returns a fresh Setting whose Valid comes from a different lookup.
    /// </summary>
    public static Setting Load(string fn) {
      Setting result = null;
      if (File.Exists(fn)) {
        try {
          // File mode and access are looked up. The outer catch turns any failure here or during
          // parsing into a plain Exception for the caller.
          using (FileStream fileStream = new FileStream(fn, (FileMode)Constants.ResourceLoader.GetInt32(345580), (FileAccess)Constants.ResourceLoader.GetInt32(345584))) {
            try {
              // The new Setting starts with its constructor defaults, and elements that are
              // missing or fail to parse leave those defaults in place.
              result = new Setting();
              using (XmlReader xmlReader = XmlReader.Create(fileStream)) {
                bool flag = (byte)Constants.ResourceLoader.GetInt32(345588) != 0;
                // elementName holds the most recent start element, so the Text node that follows
                // knows which field or property to set. It is cleared at each end element.
                string elementName = null;
                while (xmlReader.Read()) {
                  System.Xml.XmlNodeType xmlNodeType = xmlReader.NodeType;
                  switch (xmlNodeType) {
                    case System.Xml.XmlNodeType.XmlDeclaration:
                    case System.Xml.XmlNodeType.ProcessingInstruction:
                    case System.Xml.XmlNodeType.Comment:
                      break;
                    case System.Xml.XmlNodeType.Element:
                      elementName = xmlReader.Name;
                      if (string.Equals(xmlReader.Name, Constants.ResourceHolder.GetString(313733))) {
                        flag = (byte)Constants.ResourceLoader.GetInt32(345604) != 0;
                      } else if (string.Equals(xmlReader.Name, Constants.ResourceHolder.GetString(313748))) {
                        // ReadOuterXml copies the whole file-list element and moves the main
                        // reader past it. A second reader over that copy adds the text of each
                        // looked-up item element to RecentFiles, appending to whatever it already
                        // holds.
                        using (StringReader input = new StringReader(xmlReader.ReadOuterXml())) {
                          using (XmlReader xmlReader2 = XmlReader.Create(input)) {
                            while (xmlReader2.Read()) {
                              if ((xmlReader2.NodeType == System.Xml.XmlNodeType.Element) && string.Equals(xmlReader2.Name, Constants.ResourceHolder.GetString(1497))) {
                                result.RecentFiles.Add(xmlReader2.ReadElementString(Constants.ResourceHolder.GetString(1497)));
                              }
                            }
                          }
                        }
                      }
                      // The name is tested on the reader's current node, which after ReadOuterXml
                      // above is the node that follows the file list. ReadObject consumes the
                      // whole Tools element, so continue goes straight to the next Read.
                      // Deserialization errors reach the outer catch.
                      if (string.Equals(xmlReader.Name, Constants.ResourceHolder.GetString(2303))) {
                        try {
                          DataContractSerializer serializer = new DataContractSerializer(typeof(Constants.ToolCollection), Constants.ResourceHolder.GetString(2303), Constants.ResourceHolder.GetString(316841));
                          result.Tools = (Constants.ToolCollection)serializer.ReadObject(xmlReader);
                          continue;
                        } catch (System.Exception) {
                          throw;
                        }
                      }
                      // Materials are read the same way. Save and Load must use the same root name
                      // and namespace strings for each list, or ReadObject fails.
                      if (string.Equals(xmlReader.Name, Constants.ResourceHolder.GetString(253106))) {
                        try {
                          DataContractSerializer serializer2 = new DataContractSerializer(typeof(Constants.MaterialList), Constants.ResourceHolder.GetString(253106), Constants.ResourceHolder.GetString(316841));
                          result.Materials = (Constants.MaterialList)serializer2.ReadObject(xmlReader);
                          continue;
                        } catch (System.Exception) {
                          throw;
                        }
                      }
                      break;
                    case System.Xml.XmlNodeType.Text:
                      // Text goes to the Setting field named by elementName, found with looked-up
                      // binding flags. If no such field exists, a property of that name is tried
                      // below.
                      FieldInfo field = typeof(Setting).GetField(elementName, (BindingFlags)Constants.ResourceLoader.GetInt32(345612));
                      if (field != null) {
                        try {
                          object value;
                          if (field.FieldType.IsEnum) {
                            value = Enum.Parse(field.FieldType, xmlReader.ReadString());
                          } else if (field.FieldType == typeof(Constants.Length)) {
                            // Only the number comes from the text; the units are taken from the
                            // value the field already holds. Text 5 with a default in unit U
                            // therefore gives 5 U, matching Save, which writes the Value without
                            // units.
                            value = new Constants.Length(Constants.Length.Convert(xmlReader.ReadString()).Value , ((Constants.Length)field.GetValue(result)).Units);
                          } else {
                            // Other types go through Convert.ChangeType with the invariant
                            // culture, matching the invariant text Save writes. A failure in any
                            // branch is swallowed and the default stays.
                            value = Convert.ChangeType(xmlReader.ReadString(), field.FieldType, CultureInfo.InvariantCulture);
                          }
                          field.SetValue(result, value);
                        } catch (System.Exception) {
                        }
                      } else {
                        PropertyInfo property = typeof(Setting).GetProperty(elementName, (BindingFlags)Constants.ResourceLoader.GetInt32(345616));
                        if (property != null) {
                          try {
                            object value2;
                            if (property.PropertyType.IsEnum) {
                              value2 = Enum.Parse(property.PropertyType, xmlReader.ReadString());
                            } else if (property.PropertyType == typeof(Constants.Length)) {
                              // Properties use the same conversions as fields, including keeping
                              // the current Length units.
                              value2 = new Constants.Length(Constants.Length.Convert(xmlReader.ReadString()).Value , ((Constants.Length)property.GetValue(result , null)).Units);
                            } else {
                              value2 = Convert.ChangeType(xmlReader.ReadString(), property.PropertyType, CultureInfo.InvariantCulture);
                            }
                            property.SetValue(result, value2, null);
                          } catch (System.Exception) {
                          }
                        }
                      }
                      break;
                    case System.Xml.XmlNodeType.EndElement:
                      if (string.Equals(xmlReader.Name, Constants.ResourceHolder.GetString(313733))) {
                        flag = (byte)Constants.ResourceLoader.GetInt32(345620) != 0;
                      }
                      // Clearing the name keeps a later text node from being assigned to the
                      // element that just closed.
                      elementName = null;
                      break;
                  }
                }
              }
              // Valid and Filename are set only after the whole document has been read, so a later
              // Save() writes back to the file this came from.
              result.Valid = (Constants.ResourceLoader.GetInt32(345624) != 0);
              result.Filename = fn;
            } catch {
              throw;
            }
          }
        } catch {
          throw new Exception();
        }
      }
      // Reached only when fn does not exist, because read failures throw above.
      if (result == null) {
        result = new Setting();
        result.Valid = (Constants.ResourceLoader.GetInt32(345628) != 0);
      }
      return result;
    }
    /// <summary>
    /// XmlTextWriter subclass used by Save, including for the DataContractSerializer output, so its
    /// overrides shape the whole file.
    /// </summary>
    public sealed class MyXmlTextWriter : System.Xml.XmlTextWriter {
      bool _Skip;
      public MyXmlTextWriter(System.IO.Stream stream)
          : base(stream , null) {
        this.Formatting = (System.Xml.Formatting)Constants.ResourceLoader.GetInt32(349332);
        this.Indentation = Constants.ResourceLoader.GetInt32(349336);
        this.IndentChar = (char)Constants.ResourceLoader.GetInt32(349340);
        this.Namespaces = (Constants.ResourceLoader.GetInt32(349344) != 0);
      }
      /// <summary>
      /// Every element gets the same looked-up namespace and no prefix, whatever the caller passes,
      /// so serializer output and plain field elements share one namespace.
      /// </summary>
      public override void WriteStartElement(string prefix , string localName , string ns) {
        base.WriteStartElement(null , localName , Constants.ResourceHolder.GetString(16463));
      }
      /// <summary>
      /// Always writes a separate closing tag, so an element with empty text never takes the
      /// self-closing form.
      /// </summary>
      public override void WriteEndElement() {
        this.WriteFullEndElement();
      }
      /// <summary>
      /// Neither attribute override calls the base writer, so no attribute is ever opened on the
      /// output. _Skip, set from lookups at the start and end of each attribute, decides whether
      /// WriteString text in between is passed on.
      /// </summary>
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
  /// <summary>
  /// Data contract for one tool. The empty namespace and explicit Order values fix the element
  /// names and their sequence inside the Tools list that Save writes and Load reads.
  /// </summary>
  [DataContract(Namespace = "")]
  sealed class Tool {
    [DataMember(Order = 1)]
    public int Number;
    /// <summary>
    /// This initializer runs only for tools built with new, such as by Clone.
    /// DataContractSerializer creates objects without running constructors or initializers, so a
    /// loaded tool gets Name only from the file.
    /// </summary>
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
    /// <summary>
    /// Builds a MachinePosition from the nine tool-change axes in X, Y, Z, A, B, C, U, V, W order.
    /// Each axis is converted with ConvertTo to a looked-up unit and passed as a double, and the
    /// whole position gets a looked-up unit as well.
    /// </summary>
    public Constants.MachinePosition ToolChangePosition {
      get {
        return new Constants.MachinePosition((double)this.ToolChangeX.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349348)) , (double)this.ToolChangeY.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349352)) , (double)this.ToolChangeZ.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349356)) , (double)this.ToolChangeA.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349360)) , (double)this.ToolChangeB.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349364)) , (double)this.ToolChangeC.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349368)) , (double)this.ToolChangeU.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349372)) , (double)this.ToolChangeV.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349376)) , (double)this.ToolChangeW.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349380)) , (Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349384));
      }
    }
    /// <summary>
    /// Same construction for the nine offsets. YOffset and the A to W offsets sit at the end of the
    /// data-member order, but here they are passed in axis order.
    /// </summary>
    public Constants.MachinePosition OffsetPosition {
      get {
        return new Constants.MachinePosition((double)this.XOffset.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349388)) , (double)this.YOffset.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349392)) , (double)this.ZOffset.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349396)) , (double)this.AOffset.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349400)) , (double)this.BOffset.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349404)) , (double)this.COffset.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349408)) , (double)this.UOffset.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349412)) , (double)this.VOffset.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349416)) , (double)this.WOffset.ConvertTo((Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349420)) , (Constants.GCodeDefinitions.Units)(byte)Constants.ResourceLoader.GetInt32(349424));
      }
    }
    /// <summary>
    /// Maps each listed shape to a label translated for the language index in
    /// Constants.DefaultUnits.Settings, passing the enum name along. Values not listed return the
    /// bare name, and a numeric value outside the enum returns null, because Enum.GetName gives
    /// null for it.
    /// </summary>
    public static string GetShapeLabel(Constants.ToolType shape) {
      string name = Enum.GetName(shape.GetType(), shape);
      switch (shape) {
        case Constants.ToolType.Unknown:
          return Constants.Messages.Translate(Constants.DefaultUnits.Settings.LanguageIdx , Constants.ResourceHolder.GetString(313771) , name);
        case Constants.ToolType.EndMill:
          return Constants.Messages.Translate(Constants.DefaultUnits.Settings.LanguageIdx , Constants.ResourceHolder.GetString(313804) , name);
        case Constants.ToolType.BallNose:
          return Constants.Messages.Translate(Constants.DefaultUnits.Settings.LanguageIdx , Constants.ResourceHolder.GetString(313837) , name);
        case Constants.ToolType.VBit:
          return Constants.Messages.Translate(Constants.DefaultUnits.Settings.LanguageIdx , Constants.ResourceHolder.GetString(313872) , name);
        case Constants.ToolType.Conical:
          return Constants.Messages.Translate(Constants.DefaultUnits.Settings.LanguageIdx , Constants.ResourceHolder.GetString(313899) , name);
        case Constants.ToolType.Ogee:
          return Constants.Messages.Translate(Constants.DefaultUnits.Settings.LanguageIdx , Constants.ResourceHolder.GetString(313932) , name);
        case Constants.ToolType.Drill:
          return Constants.Messages.Translate(Constants.DefaultUnits.Settings.LanguageIdx , Constants.ResourceHolder.GetString(313959) , name);
        case Constants.ToolType.Other:
          return Constants.Messages.Translate(Constants.DefaultUnits.Settings.LanguageIdx , Constants.ResourceHolder.GetString(313988) , name);
        default:
          return name;
      }
    }
    public Tool() {

    }
    /// <summary>
    /// Copies all 29 data members one by one. A new member must be added here too, or Clone and
    /// every other caller of CopyFrom will drop it.
    /// </summary>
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
    /// <summary>
    /// The copy is exactly as deep as the assignments in CopyFrom.
    /// </summary>
    public Tool Clone() {
      Tool tool = new Tool();
      tool.CopyFrom(this);
      return tool;
    }
  }

}
namespace Constants {
  /// <summary>
  /// The root name given to DataContractSerializer in Save and Load overrides Name. ItemName names
  /// each Tool element, and the empty namespace matches Tool's own contract.
  /// </summary>
  [CollectionDataContract(Name = "Tools" , Namespace = "" , ItemName = "Tool")]
  sealed class ToolCollection : System.Collections.Generic.List<IxvoRo.Tool> {
    static System.Predicate<IxvoRo.Tool> toolPredicate;
    public ToolCollection() {

    }
  }
  sealed class PointIndexList : System.Collections.Generic.List<IntPoint2> {
    /// <summary>
    /// The dictionary is keyed by IntPoint2, so lookups depend on IntPoint2's value equality and
    /// hash.
    /// </summary>
    System.Collections.Generic.Dictionary<IntPoint2 , int> indexByPoint = new System.Collections.Generic.Dictionary<IntPoint2 , int>();
    public PointIndexList() {

    }
  }
  /// <summary>
  /// 2D integer point compared by value, so it can serve as a dictionary key.
  /// </summary>
  sealed class IntPoint2 : System.IEquatable<IntPoint2> {
    public int X;
    public int Y;
    public IntPoint2(int x , int y) {
      this.X = x;
      this.Y = y;
    }
    /// <summary>
    /// The type test makes null and every other type compare unequal instead of failing the cast.
    /// </summary>
    public override bool Equals(object obj) {
      return obj is IntPoint2 && this.Equals((IntPoint2)obj);
    }
    public bool Equals(IntPoint2 other) {
      return this.X == other.X && this.Y == other.Y;
    }
    /// <summary>
    /// XOR of the two coordinate hashes: (3,5) and (5,3) both hash to 6, and (2,2) hashes to 0.
    /// Such points share a bucket and are told apart by Equals.
    /// </summary>
    public override int GetHashCode() {
      return this.X.GetHashCode() ^ this.Y.GetHashCode();
    }
  }
  sealed class IntPoint3List : System.Collections.Generic.List<IntPoint3> {
    public IntPoint3List() {

    }
  }
  /// <summary>
  /// Unlike IntPoint2, this has no Equals or GetHashCode override, so two points with the same
  /// coordinates compare unequal and act as different dictionary keys.
  /// </summary>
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
