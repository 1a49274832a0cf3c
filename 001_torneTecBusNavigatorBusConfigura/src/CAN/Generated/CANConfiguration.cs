namespace torneTec.BusNavigator.BusConfigurationDocument.CAN.Generated
{
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, TypeName="torneTec")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false, ElementName="torneTec")]
	[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class CANConfiguration : System.ComponentModel.INotifyPropertyChanged
	{
		
		private string gUID;
		
		private VersionInformation versionInformation;
		
		private DataBaseContainer databases;
		
		private DSRTIBase rTI;
		
		public CANConfiguration()
		{
			this.versionInformation = new VersionInformation();
			this.databases = new DataBaseContainer();
			this.rTI = new DSRTIBase();
		}
		
		public CANConfiguration(string gUID, VersionInformation versionInformation, DataBaseContainer databases, DSRTIBase rTI)
		{
			this.gUID = gUID;
			this.versionInformation = versionInformation;
			this.databases = databases;
			this.rTI = rTI;
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="GUID")]
		public string GUID
		{
			get
			{
				return this.gUID;
			}
			set
			{
				if ((this.gUID != value))
				{
					this.gUID = value;
					this.RaisePropertyChanged("GUID");
				}
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=1, ElementName="VersionInformation")]
		public VersionInformation VersionInformation
		{
			get
			{
				return this.versionInformation;
			}
			set
			{
				if ((value == null))
				{
					throw new System.ArgumentNullException("VersionInformation");
				}
				if ((this.versionInformation != value))
				{
					this.versionInformation = value;
                    RaisePropertyChanged("VersionInformation");
				}
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=2, ElementName="Databases")]
		public DataBaseContainer Databases
		{
			get
			{
				return this.databases;
			}
			set
			{
				if ((value == null))
				{
					throw new System.ArgumentNullException("Databases");
				}
				if ((this.databases != value))
				{
					this.databases = value;
					this.RaisePropertyChanged("Databases");
				}
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=3, ElementName="RTI")]
		public DSRTIBase RTI
		{
			get
			{
				return this.rTI;
			}
			set
			{
				if ((value == null))
				{
					throw new System.ArgumentNullException("RTI");
				}
				if ((this.rTI != value))
				{
					this.rTI = value;
					this.RaisePropertyChanged("RTI");
				}
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName)
		{
            System.ComponentModel.PropertyChangedEventHandler propertyChangedEvent = this.PropertyChanged;
			if ((propertyChangedEvent != null))
            {
                propertyChangedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

    }
}
