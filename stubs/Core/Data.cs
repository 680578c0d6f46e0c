// Stands in for the host program's Core.Data assembly: only the members the module uses.
using System.Collections.Generic;

namespace Meow.FR.Rincevent.Core.Data
{
	public enum ContentType
	{
		Img,
		Text,
		Pause
	}

	public class ContentElement
	{
		public ContentType Type { get; set; }
		public object Data { get; set; }
	}

	public class Content
	{
		public List<ContentElement> Elements { get; } = new List<ContentElement>();

		public int Count
		{
			get { return Elements.Count; }
		}
	}
}
