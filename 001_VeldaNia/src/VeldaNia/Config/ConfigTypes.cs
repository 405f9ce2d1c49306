/*
 * Holds a configuration as a flat list of named string properties, read from and written to XML,
 * with each property named "group.parameter". After loading, InitGroups drops repeated names and
 * files each property into a PropertyGroup keyed by its group prefix. The groups and the flat list
 * share the same Property objects, so an edit through either is seen in both. Load reads a file
 * and hands the text to LoadFromString, which parses it and then builds the groups.
 */
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using VeldaNia.Common;

namespace VeldaNia.Config
{
	public class Config : IXmlSerializable
	{
		private Vector<Property>			_properties = new Vector<Property>(0);
		/// <summary>
		/// Keyed by group name and kept sorted by key, so group indexes follow the sorted order of
		/// names, not file order.
		/// </summary>
		private System.Collections.SortedList		_groups = new System.Collections.SortedList();

		public Config()
		{
		}
		public Config( Config config )
		{
			_properties = new Vector<Property>( config._properties );
			InitGroups();
		}

		public Property this[int index]
		{
			get
			{
				return _properties[index];
			}
		}
		/// <summary>
		/// Rewrites the flat list in group order: sorted by group name, and by insertion order
		/// within each group. It relies on the groups holding as many properties as the list, which
		/// InitGroups ensures. This is how a group replaced through SetGroup reaches the list and
		/// the saved XML.
		/// </summary>
		public void ResetPropertiesFromGroups()
        {
		    int index = 0;
            foreach (PropertyGroup group in _groups.Values)
            {
                for (int i = 0; i < group.Length; ++i)
                {
                    _properties[index] = group[i];
                    ++index;
                }    
            }
        }
        
        public int Length
        {
            get { return _properties.Length; }
        }

		public PropertyGroup GetGroup( string name )
		{
			if( _groups.ContainsKey( name ) )
				return (PropertyGroup)_groups[ name ];
			else
				return null;
		}
		public PropertyGroup GetGroup( int index )
		{
			if( index >= 0 && index < _groups.Count )
				return (PropertyGroup)_groups.GetByIndex( index );
			
			return null;
		}
		public void SetGroup( int index, PropertyGroup value )
		{
			if( index >= 0 && index < _groups.Count )
				_groups.SetByIndex( index, value );
		}
		public int GetGroupCount()
		{
			return _groups.Count;
		}
		private void InitGroups()
		{
			// The first property with a given name wins, and later duplicates are dropped from
			// both the list and the groups. A name without a dot makes GetGroupName throw.
			Vector<Property> newProps = _properties;
			_properties = new Vector<Property>();
			for( int i = 0; i < newProps.Length; ++i )
			{
				bool propNotExist = true;
				for( int ii = 0; ii < _properties.Length; ++ii )
				if( newProps[i].name == _properties[ii].name )
				{
					propNotExist = false;
					break;
				}
				if( propNotExist )
				{
					_properties.Add( newProps[i] );
					string groupName = newProps[i].GetGroupName();
					// SortedList returns null for a missing key, which marks a group that has not
					// been created yet.
					if( _groups[groupName] == null )
						_groups[groupName] = new PropertyGroup(groupName);
					((PropertyGroup)_groups[groupName]).Add( newProps[i] );
				}
			}
		}

		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			reader.ReadStartElement( "storage" );
			XmlUtils.Read( reader, _properties, "map" );
			reader.ReadEndElement();
		}

		public void WriteXml(XmlWriter writer)
		{
			writer.WriteStartElement( "storage" );
			XmlUtils.Write( writer, (IXmlSerializable)_properties, "map" );
			writer.WriteEndElement();
		}

		public static Config LoadFromString( string xml )
		{
			try
			{
				Config config = new Config();
				// Remove 'item_version' tags
				System.IO.StringReader strReader = new System.IO.StringReader( xml.Replace( "<item_version>", "" ).Replace( "</item_version>", "" ) );
				XmlTextReader readXmlFile = new XmlTextReader( strReader );
				// Without a resolver, external DTDs and entities are not fetched.
				readXmlFile.XmlResolver = null;

				// ReadStartElement in ReadXml then skips the declaration and whitespace to reach
				// the storage element.
				readXmlFile.Read();
				config.ReadXml (readXmlFile);
				readXmlFile.Close ();

				strReader.Close();

				// Groups are built only after the whole list has been read.
				config.InitGroups();

				return config;
			}
			catch
			{
				// Any failure surfaces as this one message, including a property name without a
				// dot.
				throw new System.Exception( "Can't load config from string!" );
			}
		}

		public static Config Load( string fileName )
		{
			string xml;
			Config config;

			if( new System.IO.FileInfo( fileName ).Exists ) {
				try {
					System.IO.StreamReader reader = new System.IO.StreamReader(fileName);
					xml = reader.ReadToEnd();
					reader.Close();
					config = LoadFromString( xml );
				}
				catch {
					// Read errors and parse errors both end up here, replacing the message from
					// LoadFromString.
					throw new System.Exception( string.Format("Can't load config from file '{0}'!", fileName ) );
				}
			} else {
				throw new System.Exception( string.Format("File '{0}' is not exists!", fileName ) );
			}

			return config;
		}

		public void Save( string fileName )
		{
			try
			{
				XmlTextWriter writerXmlFile = new XmlTextWriter(fileName, System.Text.Encoding.UTF8);
				writerXmlFile.Formatting = Formatting.Indented;
				writerXmlFile.WriteStartDocument();
				WriteXml( writerXmlFile );
				writerXmlFile.Close();

			}
			catch
			{
				throw new System.Exception( string.Format("Can't save config to file '{0}'!", fileName ) );
			}
		}

		public override string ToString()
		{
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			XmlTextWriter writerXmlFile = new XmlTextWriter(stream, System.Text.Encoding.UTF8);
			writerXmlFile.Formatting = Formatting.Indented;
			writerXmlFile.WriteStartDocument();
			WriteXml( writerXmlFile );
			// The writer is flushed rather than closed, because closing it would close the stream
			// that is read back below. The position is then rewound, since writing left it at the
			// end.
			writerXmlFile.Flush();

			stream.Position = 0;
			System.IO.StreamReader reader = new System.IO.StreamReader( stream, System.Text.Encoding.UTF8 );
			string xml = reader.ReadToEnd();
			reader.Close();
			stream.Close();
			return xml;
		}

		public void SetDefault()
		{
			// Resets every value to its default; the groups see the change because they hold the
			// same Property objects.
			for(int i=0; i<_properties.Length; i++)
				_properties[i].value.value = string.Copy(_properties[i].value.defaultValue);
		}
	}

	public class Property : IXmlSerializable, System.ICloneable
	{
		public string							name = " ";
		public Value							value = new Value();

		public Property()
		{
		}
		public Property( Property property )
		{
			name = string.Copy( property.name );
			value = new Value( property.value );
		}
		public object Clone()
		{
			return new Property( this );
		}

		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			// The name and the value are stored as "first" and "second" elements.
			name = XmlUtils.ReadString( reader, "first" );
			XmlUtils.Read( reader, value, "second" );
		}

		public void WriteXml(XmlWriter writer)
		{
			XmlUtils.Write( writer, name, "first" );
			XmlUtils.Write( writer, (IXmlSerializable)value, "second" );
		}

		public string GetGroupName()
		{
			// For "video.fps" this returns "video" and GetParameterName returns "fps"; with
			// "a.b.c" the group is "a" and the parameter is "b.c". Without a dot, IndexOf gives -1
			// and Substring throws, while GetParameterName returns the whole name.
			return name.Substring( 0, name.IndexOf( '.' ) );
		}

		public string GetParameterName()
		{
			return name.Substring( name.IndexOf('.') + 1 );
		}

		public class Value : IXmlSerializable
		{
			public string							value = " ";
			public string							description = " ";
			public string							minValue = " ";
			public string							maxValue = " ";
			public string							defaultValue = " ";

			public Value()
			{
			}
			public Value( Value v )
			{
				value = string.Copy( v.value );
				description = string.Copy( v.description );
				minValue = string.Copy( v.minValue );
				maxValue = string.Copy( v.maxValue );
				defaultValue = string.Copy( v.defaultValue);
			}

			public XmlSchema GetSchema()
			{
				return null;
			}

			public void ReadXml(XmlReader reader)
			{
				value = XmlUtils.ReadString( reader, "value");
				description = XmlUtils.ReadString( reader, "desc" );
				minValue = XmlUtils.ReadString( reader, "value_min" );
				maxValue = XmlUtils.ReadString( reader, "value_max" );
				defaultValue = XmlUtils.ReadString( reader, "value_default" );
			}

			public void WriteXml(XmlWriter writer)
			{
				XmlUtils.Write( writer, value, "value" );
				XmlUtils.Write( writer, description, "desc" );
				XmlUtils.Write( writer, minValue, "value_min" );
				XmlUtils.Write( writer, maxValue, "value_max" );
				XmlUtils.Write( writer, defaultValue, "value_default" );
			}
			
			public bool Changed()
			{
				// The comparison is exact and case-sensitive, so "1.0" against a default of "1"
				// counts as changed.
				return !value.Equals( defaultValue );
			}
		}
	}

	public class PropertyGroup : System.ICloneable
	{
		private string								_name;
		public string								Name
		{
			get { return _name; }
		}
		private Vector<Property>						_properties = new Vector<Property>(0);

		public PropertyGroup( string name )
		{
			_name = string.Copy( name );
		}
		public PropertyGroup( PropertyGroup propertyGroup )
		{
			_name = string.Copy( propertyGroup.Name );
			_properties = new Vector<Property>( propertyGroup._properties );
		}

		public Property	this[int index]
		{
			get { return _properties[index]; }
		}
		public int Length
		{
			get { return _properties.Length; }
		}

		public void Add( Property property )
		{
			// Properties of another group, and repeats of a parameter name, are ignored silently.
			if( property.GetGroupName() == _name )
			{
				for( int i = 0; i < _properties.Length; ++i )
				{
					if( _properties[i].GetParameterName() == property.GetParameterName() )
						return;
				}
				_properties.Add( property );
			}
		}
		
		public bool Changed()
		{
			for( int i = 0; i < _properties.Length; ++i )
			if( _properties[i].value.Changed() )
				return true;
			return false;
		}
		
		public object Clone()
		{
			return new PropertyGroup( this );
		}
		public void SetDefault()
		{
			for(int i=0; i<_properties.Length; i++)
               	_properties[i].value.value = string.Copy(_properties[i].value.defaultValue);
		}
	}
}
