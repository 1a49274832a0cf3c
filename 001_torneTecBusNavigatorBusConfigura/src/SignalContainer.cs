/*
 * XML-serializable list of signals under element "Sgn", plus line number and position values that
 * are excluded from XML.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	public class SignalContainer
	{
		//Member variable
		private List<DSSignal> signalList;
		private int lineNumber;
		private int linePosition;
		
		//Constructor
		public SignalContainer()
		{
			signalList = new List<DSSignal>();
		}
		
		//Public property wrapper
		[XmlElement("Sgn")]
		public List<DSSignal> Signals
		{
			get { return signalList; }
			set 
			{
				// Null assignments are ignored, so AddSignal can always add to a list.
				if (value == null)
				{
					return;
				}
				signalList = value; }
		}

		/// <summary>
		/// Set only from outside this class; XmlIgnore keeps both position values out of the
		/// serialized signal list.
		/// </summary>
		[XmlIgnore]
		public int LineNumber
		{
			get { return lineNumber; }
			set { lineNumber = value; }
		}

		[XmlIgnore]
		public int LinePosition
		{
			get { return linePosition; }
			set { linePosition = value; }
		}

		public void AddSignal(DSSignal signal)
		{
			signalList.Add(signal);
		}
	}
}
