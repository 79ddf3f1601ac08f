/*
 * Holds a plugin's settings (an enabled flag, a sort order and five string lists) for editing in a
 * property grid, and converts them to and from an XML string. The lists are read-only properties
 * whose backing lists the constructor creates. XmlSerializer fills those existing lists during a
 * load. An empty string loads as default settings, and a failed save returns an empty string.
 */
using J2;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Design;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace _202_WebData_PI
{
    public class clsPluginSettings : myPropertyGridPropertiesClass
    {
        private const string StringCollectionEditorTypeName = "System.Windows.Forms.Design.StringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";

        private bool _Enabled;
        private byte _SortOrder;
        private List<string> _Types;
        private List<string> _Genders;
        private List<string> _Materials;
        private List<string> _Jewelleries;
        private List<string> _Specials;

        /// <summary>
        /// XmlSerializer leaves out a value equal to its DefaultValue, so the constructor must set
        /// the same value for an omitted element to load back unchanged.
        /// </summary>
        [DefaultValue(true)]
        public bool Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                _Enabled = value;
            }
        }

        [DefaultValue((byte)100)]
        public byte SortOrder
        {
            get
            {
                return _SortOrder;
            }
            set
            {
                _SortOrder = value;
            }
        }

        /// <summary>
        /// The grid edits the list with the string collection editor and shows it through
        /// CSVConverter.
        /// </summary>
        [Editor(StringCollectionEditorTypeName, typeof(UITypeEditor))]
        [TypeConverter(typeof(CSVConverter))]
        public List<string> Types => _Types;

        [Editor(StringCollectionEditorTypeName, typeof(UITypeEditor))]
        [TypeConverter(typeof(CSVConverter))]
        public List<string> Genders => _Genders;

        [Editor(StringCollectionEditorTypeName, typeof(UITypeEditor))]
        [TypeConverter(typeof(CSVConverter))]
        public List<string> Materials => _Materials;

        [Editor(StringCollectionEditorTypeName, typeof(UITypeEditor))]
        [TypeConverter(typeof(CSVConverter))]
        public List<string> Jewelleries => _Jewelleries;

        [Editor(StringCollectionEditorTypeName, typeof(UITypeEditor))]
        [TypeConverter(typeof(CSVConverter))]
        public List<string> Specials => _Specials;

        /// <summary>
        /// The lists are created here because the getter-only properties cannot be replaced, and
        /// deserialization adds items to these instances.
        /// </summary>
        public clsPluginSettings()
        {
            Enabled = true;
            SortOrder = 100;
            _Types = new List<string>();
            _Genders = new List<string>();
            _Materials = new List<string>();
            _Jewelleries = new List<string>();
            _Specials = new List<string>();
        }

        /// <summary>
        /// Returns new settings built from XMLString, with defaults for anything the XML leaves
        /// out.
        /// </summary>
        public static clsPluginSettings DeserializeFromXML(string XMLString)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(clsPluginSettings));
            clsPluginSettings settings;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // The string's UTF-8 bytes are written, with their own length, so characters
                // outside ASCII survive the parse.
                byte[] xmlBytes = Encoding.UTF8.GetBytes(XMLString);
                memoryStream.Write(xmlBytes, 0, xmlBytes.Length);
                memoryStream.Seek(0L, SeekOrigin.Begin);
                // An empty string gives zero bytes, so defaults are returned instead of a parse
                // error; whitespace alone still reaches Deserialize.
                if (memoryStream.Length > 0L)
                {
                    settings = (clsPluginSettings)xmlSerializer.Deserialize(memoryStream);
                }
                else
                {
                    settings = new clsPluginSettings();
                }

                memoryStream.Close();
            }

            return settings;
        }

        public string SerializeToXML()
        {
            string result = "";
            try
            {
                using (MemoryStream memStream = new MemoryStream())
                {
                    // GetType() serializes the runtime type, so a derived instance keeps its own
                    // members.
                    XmlSerializer xmlSerializer = new XmlSerializer(GetType());
                    xmlSerializer.Serialize(memStream, this);
                    memStream.Seek(0L, SeekOrigin.Begin);
                    // The stream is rewound so the reader starts at the beginning, and it decodes
                    // the bytes as UTF-8.
                    result = new StreamReader(memStream, Encoding.UTF8).ReadToEnd();
                    memStream.Close();
                }
            }
            catch (Exception ex)
            {
                // On any error the exception is recorded in Visual Basic project state, the
                // debugger is asked to break, and the state is cleared, so the caller gets an
                // empty string.
                ProjectData.SetProjectError(ex);
                Debugger.Break();
                ProjectData.ClearProjectError();
            }

            return result;
        }
    }
}
