using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// The filter conditions of a monitoring filter.
    /// </summary>
    public interface IFilterConditions : IBnCollection<IFilterCondition>
    {
        /// <summary>
        /// Adds a filter condition of the filter type <see cref="FilterConditionType.Range"/> to the filter.
        /// </summary>
        IFilterCondition AddRangeCondition(int frameMinId, int frameMaxId, bool rx, bool tx, bool pass, MessageFormat messageFormat = MessageFormat.All);

        /// <summary>
        /// Adds a filter condition of the filter type <see cref="FilterConditionType.Controller"/> for replay data to the filter.
        /// </summary>
        IFilterCondition AddReplayDataCondition(uint controllerId, bool rx, bool tx, bool pass);

        /// <summary>
        /// Adds a filter condition of the filter type <see cref="FilterConditionType.Frame"/> to the filter.
        /// </summary>
        IFilterCondition AddFrameDataCondition(int controllerId, int frameId, bool rx, bool tx, bool pass);
    }
}
