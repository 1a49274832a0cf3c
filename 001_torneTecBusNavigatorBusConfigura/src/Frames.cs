/*
 * A named collection of frames; the parent given is handed to the base collection.
 */
using torneTec.BusNavigator.Data.Model.Bus;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class Frames : BnNamedCollection<IFrame>, IFrames {  
        public Frames(object parent) : base(parent) { }        
    }
}
