/*
 * XML-serializable pair of integer start and end values.
 */
using System;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	public class Range
	{
		private int start;
		
		[XmlElement("Start")]
		public int Start
		{
			get { return start; }
			set { start = value; }
		}
		private int end;
		[XmlElement("End")]
		public int End
		{
			get { return end; }
			set { end = value; }
		}

		public void CopyTo(Range destination)
		{
			// A null destination is ignored; otherwise both bounds overwrite the destination's
			// values, with no check that Start is at most End.
			if(destination == null)
			{
				return;
			}

			destination.End = this.End;
			destination.Start = this.Start;
		}
	}
}
