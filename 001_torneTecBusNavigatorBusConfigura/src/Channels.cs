using System.Collections.Generic;using System.Runtime.InteropServices;using torneTec.BusNavigator.Data.Model.Bus;using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
namespace torneTec.BusNavigator.BusConfigurationDocument;[ComVisible(true)][ClassInterface(ClassInterfaceType.None)]public class Channels:BnNamedCollection<IChannel>,IChannels{public Channels(object parent):base(parent){}}
