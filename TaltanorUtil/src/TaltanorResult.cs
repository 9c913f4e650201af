/*
 * Defines the XML shape of the error report. A result root holds a success flag, counts per
 * severity and the message list, and each message lists the cells it concerns. The serializer
 * attributes fix every element and attribute name, and counts and ids are kept as strings. Each
 * nested object is created with its parent, so a fresh result serializes its parts as empty
 * elements instead of leaving them out.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TaltanorUtil
{
	/// <summary>
	/// The error report that TaltanorError writes to the -ERR file.
	/// </summary>
	[Serializable]
	[XmlRootAttribute(ElementName="result", IsNullable=false)]
	public class result
	{
		[XmlElementAttribute(ElementName="success")]
		public success success = new success();
		
		[XmlElementAttribute(ElementName="summary")]
		public summary summary = new summary();
		
		[XmlElementAttribute(ElementName="messages")]
		public messages messages = new messages();
	}
	
	[Serializable]
	[XmlTypeAttribute(TypeName="success")]
	public class success
	{
		[XmlAttributeAttribute(AttributeName="result", DataType="string")]
		public string result;
	}
	
	[Serializable]
	[XmlTypeAttribute(TypeName="summary")]
	public class summary
	{
		[XmlElementAttribute(ElementName="debug")]
		public summarycount debug = new summarycount();
		
		[XmlElementAttribute(ElementName="error")]
		public summarycount error = new summarycount();
		
		[XmlElementAttribute(ElementName="information")]
		public summarycount information = new summarycount();
		
		/// <summary>
		/// The @ prefix lets the C# keyword serve as the field name, while the element is still
		/// named internal.
		/// </summary>
		[XmlElementAttribute(ElementName="internal")]
		public summarycount @internal = new summarycount();
		
		[XmlElementAttribute(ElementName="warning")]
		public summarycount warning = new summarycount();
	}
	
	[Serializable]
	[XmlTypeAttribute(TypeName="summarycount")]
	public class summarycount
	{
		[XmlAttributeAttribute(AttributeName="count", DataType="string")]
		public string count;
	}
	
	[Serializable]
	[XmlTypeAttribute(TypeName="messages")]
	public class messages
	{
		/// <summary>
		/// Add only appends to the list, so whoever fills the messages must set this count to
		/// match.
		/// </summary>
		[XmlAttributeAttribute(AttributeName="count", DataType="string")]
		public string count;
		
		/// <summary>
		/// Each entry serializes as a message element directly inside messages, with no wrapper
		/// element.
		/// </summary>
		[XmlElementAttribute(Type=typeof(message), ElementName="message", IsNullable=false)]
		public List<message> __messageCollection = new List<message>();
		
		public message Add(message obj)
		{
			__messageCollection.Add(obj);
			return obj;
		}
	}
	
	[Serializable]
	[XmlTypeAttribute(TypeName="message")]
	public class message
	{
		[XmlAttributeAttribute(AttributeName="id", DataType="string")]
		public string id;
		
		[XmlAttributeAttribute(AttributeName="severity", DataType="string")]
		public string severity;
		
		[XmlAttributeAttribute(AttributeName="trid", DataType="string")]
		public string trid;
		
		/// <summary>
		/// Serializes as one ranges element that wraps a onecell element per cell.
		/// </summary>
		[XmlArrayAttribute(ElementName="ranges")]
		[XmlArrayItemAttribute(ElementName="onecell", Type=typeof(onecell))]
		public List<onecell> ranges = new List<onecell>();
		
		/// <summary>
		/// Becomes the element's text content, beside its attributes.
		/// </summary>
		[XmlTextAttribute(DataType="string")]
		public string Value;
	}
	
	[Serializable]
	[XmlTypeAttribute(TypeName="onecell")]
	public class onecell
	{
		[XmlAttributeAttribute(AttributeName="col", DataType="string")]
		public string col;
		
		[XmlAttributeAttribute(AttributeName="row", DataType="string")]
		public string row;
		
		[XmlAttributeAttribute(AttributeName="sheet", DataType="string")]
		public string sheet;
		
		[XmlTextAttribute(DataType="string")]
		public string Value;
	}
}
