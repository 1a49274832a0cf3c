using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// The filter conditions of a monitoring filter.
    /// </summary>
    public interface IFilterConditions : IBnCollection<IFilterCondition>
    {
        IFilterCondition AddRangeCondition(int frameMinId, int frameMaxId, bool rx, bool tx, bool pass, MessageFormat messageFormat = MessageFormat.All);

        IFilterCondition AddReplayDataCondition(uint controllerId, bool rx, bool tx, bool pass);

        IFilterCondition AddFrameDataCondition(int controllerId, int frameId, bool rx, bool tx, bool pass);
    }
}
