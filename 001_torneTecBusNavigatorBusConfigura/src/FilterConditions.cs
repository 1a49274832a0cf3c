using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.Data.Model.Extensions;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
  using ModelInterfaces = torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
  using ModelEnums = torneTec.BusNavigator.Data.Model.UserObjects.Enums;
  using ModelBusInterfaces = torneTec.BusNavigator.Data.Model.Bus.Interfaces;
  using ModelBusEnums = torneTec.BusNavigator.Data.Model.Bus.Enums;
  using ModelConfInterfaces = torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
  using ModelBaseInterfaces = torneTec.BusNavigator.Data.Model.Base.Interfaces;
  using ModelServices = torneTec.BusNavigator.Services;

  /// <summary>
  /// A collection of filter conditions.
  /// </summary>
  [Serializable]
  public class FilterConditions :
      BnCollection<ModelInterfaces.IFilterCondition>, ModelInterfaces.IFilterConditions, IFilterConditionsInternal, ICloneable
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="FilterConditions"/> class.
    /// </summary>
    /// <param name="parent">The parent filter object.</param>
    public FilterConditions(object parent)
        : base(parent)
    {
    }

    #region IFilterConditions Members

    /// <summary>
    /// Adds a filter condition of the filter type <see cref="ModelEnums.FilterConditionType.Node"/> to the filter.
    /// </summary>
    /// <param name="controllerName">The name of the controller which the specified node belongs to.</param>
    /// <param name="commMatrixName">The communication matrix name.</param>
    /// <param name="networkNodeName">The network node name.</param>
    /// <param name="rx">if set to <c>true</c> messages of direction rx will be filtered.</param>
    /// <param name="tx">if set to <c>true</c> messages of direction tx will be filtered.</param>
    /// <param name="pass">If set to <c>true</c> this filter condition will be treated as a pass filter condition else it would be treated as a block filter condition.</param>
    /// <returns>
    /// The created frame filter condition object.
    /// </returns>
    public ModelInterfaces.IFilterCondition AddNodeCondition(string controllerName, string commMatrixName, string networkNodeName, bool rx, bool tx, bool pass)
    {
      // Parent must be an IMonitoringFilter. Any other parent throws InvalidCastException before
      // the controller lookup.
      ModelBusEnums.ProtocolType protocolType = ((ModelInterfaces.IMonitoringFilter)Parent).ProtocolType;

      ModelBusInterfaces.IController controller = ConfigurationHelper.GetControllerByName(controllerName, (ModelInterfaces.IMonitoringFilter)Parent, ConfigurationHelper.ToBusType(protocolType));
      // The condition is only created when the named controller exists for this filter's bus type.
      // Otherwise an ArgumentException is thrown and nothing is added.
      if (controller != null)
      {
        // A node condition carries no frame ids. Its ids are expanded per message in
        // SetNodeCondition when monitoring entries are built.
        FilterCondition filterCondition = new FilterCondition(Parent)
        {
          Behavior = pass ? ModelEnums.FilterConditionBehavior.Pass : ModelEnums.FilterConditionBehavior.Block,
          CommunicationClusterName = commMatrixName,
          Direction = rx && tx ? ModelBusEnums.Direction.Rx_Tx : rx ? ModelBusEnums.Direction.Rx : ModelBusEnums.Direction.Tx,
          FrameId = Int32.MaxValue,
          FrameMaxId = Int32.MaxValue,
          FrameMinId = Int32.MaxValue,
          NetworkNodeName = networkNodeName,
          FilterType = ModelEnums.FilterConditionType.Node
        };
        filterCondition.ControllerIDs.Add(controller.UniqueID);
        Add(filterCondition);
        return filterCondition;
      }
      else
        throw new ArgumentException(Properties.Resources.ControllerObjectNotFound);
    }

    /// <summary>
    /// Returns the id of the first message named frameName under the matching matrix and node.
    /// Int32.MaxValue means nothing was found. Name comparison uses string.Equals and is case
    /// sensitive. On each channel, plain bus messages are searched before the PDUs inside frames.
    /// </summary>
    private static int SearchFrameID(ModelBusInterfaces.IController controller, string commMatrixName, string networkNodeName, string frameName, ModelBusEnums.ProtocolType protocolType)
    {
      foreach (var communicationMatrix in controller.CommunicationMatrices.Where(c => c.Name.Equals(commMatrixName)))
      {
        foreach (var networkNode in communicationMatrix.NetworkNodes.Where(c => c.Name.Equals(networkNodeName)))
        {

          #region Search in channels - normal messages

          foreach (var channel in networkNode.Channels)
          {
            foreach (var message in channel.BusMessages.Where(c => c.Name.Equals(frameName)))
            {
              // The return inside the loop ends the search at the first match. Later channels and
              // nodes with the same name are not looked at.
              return GetFrameId(message);
            }

            #endregion

            #region Search in channels - special messages such as flexray containers

            foreach (var frame in channel.Frames)
            {
              foreach (var message in frame.PDUs.Where(c => c.Name.Equals(frameName)))
              {
                return GetFrameId(message);
              }
            }

            #endregion
          }
        }
      }

      // Int32.MaxValue is the "not found" sentinel that AddFrameCondition checks for. A real
      // message with that id cannot be told apart from a miss.
      return Int32.MaxValue;

      // Bus manager messages are identified by the id of the frame that contains them.
      int GetFrameId(ModelBusInterfaces.IMessage message)
      {
        // A bus manager message is identified by the id of its parent frame. The frame id is a
        // uint, so values above Int32.MaxValue wrap to negative when cast.
        if (message is ModelBusInterfaces.BusManager.IBmMessage bmMessage)
          return (int)bmMessage.GetParent<ModelBusInterfaces.IFrame>().ID;
        return message.ID;
      }
    }



    /// <summary>
    /// Adds a filter condition of the filter type <see cref="ModelEnums.FilterConditionType.Frame"/> to the filter.
    /// </summary>
    /// <param name="controllerName">The name of the controller which the specified frame belongs to.</param>
    /// <param name="commMatrixName">The communication matrix name.</param>
    /// <param name="networkNodeName">The network node name.</param>
    /// <param name="frameName">Name of the frame.</param>
    /// <param name="rx">if set to <c>true</c> messages of direction rx will be filtered.</param>
    /// <param name="tx">if set to <c>true</c> messages of direction tx will be filtered.</param>
    /// <param name="pass">If set to <c>true</c> this filter condition will be treated as a pass filter condition else it would be treated as a block filter condition.</param>
    /// <param name="messageFormat">The id format that is to be filtered.</param>
    /// <returns>
    /// The created frame filter condition object.
    /// </returns>
    public ModelInterfaces.IFilterCondition AddFrameCondition(string controllerName, string commMatrixName, string networkNodeName, string frameName, bool rx, bool tx, bool pass, ModelBusEnums.MessageFormat messageFormat = ModelBusEnums.MessageFormat.All)
    {
      FilterCondition filterCondition = new FilterCondition(Parent)
      {
        FilterType = ModelEnums.FilterConditionType.Frame,
        FrameMinId = Int32.MaxValue,
        FrameMaxId = Int32.MaxValue,
        FrameId = Int32.MaxValue,
        CommunicationClusterName = commMatrixName,
        NetworkNodeName = networkNodeName,
        Behavior = pass ? ModelEnums.FilterConditionBehavior.Pass : ModelEnums.FilterConditionBehavior.Block,
        Direction = rx && tx ? ModelBusEnums.Direction.Rx_Tx : rx ? ModelBusEnums.Direction.Rx : ModelBusEnums.Direction.Tx,
        MessageFormat = messageFormat
      };

      ModelBusEnums.ProtocolType protocolType = ((ModelInterfaces.IMonitoringFilter)Parent).ProtocolType;

      ModelBusInterfaces.IController controller = ConfigurationHelper.GetControllerByName(controllerName, (ModelInterfaces.IMonitoringFilter)Parent, ConfigurationHelper.ToBusType(protocolType));
      if (controller != null)
      {
        // Int32.MaxValue is the "unset" value for FrameId, FrameMinId and FrameMaxId across all
        // condition types.
        filterCondition.FrameId = SearchFrameID(controller, commMatrixName, networkNodeName, frameName, protocolType);
        // A frame condition must resolve to a real id, so the condition is never added when the
        // lookup fails.
        if (Int32.MaxValue == filterCondition.FrameId)
          throw new ArgumentException(Properties.Resources.FrameIDNotFound);

        filterCondition.ControllerIDs.Add(controller.UniqueID);

        Add(filterCondition);
        return filterCondition;
      }
      else
        throw new ArgumentException(Properties.Resources.ControllerObjectNotFound);
    }

    /// <summary>
    /// Adds a filter condition of the filter type <see cref="ModelEnums.FilterConditionType.Frame"/> to the filter.
    /// </summary>
    /// <param name="controllerId">The controller id which the specified frame belongs to.</param>
    /// <param name="frameId">The frame id that is to be filtered.</param>
    /// <param name="rx">if set to <c>true</c> messages of direction rx will be filtered.</param>
    /// <param name="tx">if set to <c>true</c> messages of direction tx will be filtered.</param>
    /// <param name="pass">If set to <c>true</c> this filter condition will be treated as a pass filter condition else it would be treated as a block filter condition.</param>
    /// <returns>
    /// The created frame filter condition object.
    /// </returns>
    public ModelInterfaces.IFilterCondition AddFrameDataCondition(int controllerId, int frameId, bool rx, bool tx, bool pass)
    {
      FilterCondition filterCondition = new FilterCondition(Parent)
      {
        FilterType = ModelEnums.FilterConditionType.Frame,
        FrameMinId = Int32.MaxValue,
        FrameMaxId = Int32.MaxValue,
        FrameId = Int32.MaxValue,
        CommunicationClusterName = string.Empty,
        NetworkNodeName = string.Empty,
        Behavior = pass ? ModelEnums.FilterConditionBehavior.Pass : ModelEnums.FilterConditionBehavior.Block,
        Direction = rx && tx ? ModelBusEnums.Direction.Rx_Tx : rx ? ModelBusEnums.Direction.Rx : ModelBusEnums.Direction.Tx,
        MessageFormat = ModelBusEnums.MessageFormat.All
      };


      filterCondition.FrameId = frameId;
      // The caller's id is checked against the same sentinel, so passing Int32.MaxValue is
      // rejected. The controller id is not checked against the configuration.
      if (Int32.MaxValue == filterCondition.FrameId)
        throw new ArgumentException(Properties.Resources.FrameIDNotFound);

      // Unlike AddFrameCondition, the controller is given directly by id and is not looked up by
      // name.
      filterCondition.ControllerIDs.Add(controllerId);

      Add(filterCondition);
      return filterCondition;
    }


    /// <summary>
    /// Adds a filter condition of the filter type <see cref="ModelEnums.FilterConditionType.Range"/> to the filter.
    /// </summary>
    /// <param name="frameMinId">Start of the range.</param>
    /// <param name="frameMaxId">End of the range</param>
    /// <param name="rx">if set to <c>true</c> messages of direction rx will be filtered.</param>
    /// <param name="tx">if set to <c>true</c> messages of direction tx will be filtered.</param>
    /// <param name="pass">If set to <c>true</c> this filter condition will be treated as a pass filter condition else it would be treated as a block filter condition.</param>
    /// <param name="messageFormat">The message id format which should be filtered</param>
    /// <returns>
    /// The created range filter condition object.
    /// </returns>
    public ModelInterfaces.IFilterCondition AddRangeCondition(int frameMinId, int frameMaxId, bool rx, bool tx,
        bool pass, ModelBusEnums.MessageFormat messageFormat = ModelBusEnums.MessageFormat.All)
    {
      ModelInterfaces.IMonitoringFilter monitoringFilter = (ModelInterfaces.IMonitoringFilter)Parent;

      // FrameMinId and FrameMaxId are stored as given, with no check that min is not greater than
      // max.
      FilterCondition filterCondition = new FilterCondition(Parent)
      {
        FilterType = ModelEnums.FilterConditionType.Range,
        FrameMinId = frameMinId,
        FrameMaxId = frameMaxId,
        FrameId = Int32.MaxValue,
        CommunicationClusterName = string.Empty,
        NetworkNodeName = string.Empty,
        Behavior = pass ? ModelEnums.FilterConditionBehavior.Pass : ModelEnums.FilterConditionBehavior.Block,
        Direction = rx && tx ? ModelBusEnums.Direction.Rx_Tx : rx ? ModelBusEnums.Direction.Rx : ModelBusEnums.Direction.Tx,
        MessageFormat = messageFormat
      };

      // A filter attached directly to a controller applies to that controller only. Otherwise the
      // range applies to every controller of every hardware object of the filter's bus type, as
      // found when this condition is added.
      if (((ModelInterfaces.IMonitoringFilter)Parent).Parent is ModelBusInterfaces.IController)
      {
        ModelBusInterfaces.IController controller = monitoringFilter.Parent as ModelBusInterfaces.IController;
        filterCondition.ControllerIDs.Add(controller.UniqueID);
      }
      else
      {
        ModelBusEnums.ProtocolType protocolType = monitoringFilter.ProtocolType;
        IEnumerable<ModelConfInterfaces.IHardware> hwObjects = ConfigurationHelper.GetHardwareObjects((ModelBaseInterfaces.IBnObject)Parent, ConfigurationHelper.ToBusType(protocolType));

        foreach (var hardware in hwObjects)
        {
          foreach (var controller in hardware.Controllers)
          {
            filterCondition.ControllerIDs.Add(controller.UniqueID);
          }
        }
      }

      Add(filterCondition);
      return filterCondition;
    }



    #endregion

    #region This Members

    private static void SetRangeCondition(ModelBusInterfaces.IController controller,
        ModelInterfaces.IFilterCondition ibnFilterCondition, List<ModelInterfaces.IBnMonitoringInfo> monitorInfos)
    {
      // Convert.ToUInt32 throws OverflowException for a negative controller id, whereas the (uint)
      // casts elsewhere wrap it silently.
      MonitoringInfo monitoringRangeInfo = new MonitoringInfo(ibnFilterCondition.FrameMinId,
        ibnFilterCondition.FrameMaxId, Convert.ToUInt32(controller.UniqueID),
        ibnFilterCondition.Direction, ibnFilterCondition.MessageFormat);

      monitorInfos.Add(monitoringRangeInfo);
    }


    /// <summary>
    /// Adds one single-id entry, with min equal to max, for each message of the node. Nothing is
    /// added when the node is not found.
    /// </summary>
    private static void SetNodeCondition(ModelBusInterfaces.IController controller,
        ModelInterfaces.IFilterCondition ibnFilterCondition, List<ModelInterfaces.IBnMonitoringInfo> monitorInfos, ModelBusEnums.ProtocolType protocolType)
    {
      ModelInterfaces.IMonitoringFilter monitoringFilter = ibnFilterCondition.GetParent<ModelInterfaces.IMonitoringFilter>();
      var node = ConfigurationHelper.GetNetworkNode(ibnFilterCondition.CommunicationClusterName, controller.UniqueID, ibnFilterCondition.NetworkNodeName,
          monitoringFilter, ConfigurationHelper.ToBusType(protocolType));
      if (node != null)
      {
        foreach (var channel in node.Channels)
        {
          // Channels that have plain bus messages use their ids. Otherwise bus manager identifier
          // channels use frame ids, and all other channels use the ids of the PDUs inside the
          // frames.
          if (channel.BusMessages.Any())
          {
            foreach (ModelBusInterfaces.IMessage message in channel.BusMessages)
            {
              MonitoringInfo info = new MonitoringInfo(message.ID, message.ID, (uint)controller.UniqueID, ibnFilterCondition.Direction, ibnFilterCondition.MessageFormat);
              monitorInfos.Add(info);
            }
          }
          else
          {
            if (channel is ModelBusInterfaces.BusManager.IBmIdentifier identifier)
            {
              foreach (ModelBusInterfaces.IFrame frame in channel.Frames)
              {
                uint value = frame.ID;
                // The frame id is a uint, so values above Int32.MaxValue become negative ids in
                // the entry.
                MonitoringInfo info = new MonitoringInfo((int)value, (int)value, (uint)controller.UniqueID, ibnFilterCondition.Direction, ibnFilterCondition.MessageFormat);
                monitorInfos.Add(info);
              }
            }
            else
            {
              foreach (ModelBusInterfaces.IFrame frame in channel.Frames)
              {
                foreach (ModelBusInterfaces.IMessage bmMessage in frame.PDUs)
                {
                  MonitoringInfo info = new MonitoringInfo(bmMessage.ID, bmMessage.ID, (uint)controller.UniqueID, ibnFilterCondition.Direction, ibnFilterCondition.MessageFormat);
                  monitorInfos.Add(info);
                }
              }
            }
          }



        }
      }
    }

    private static void SetFrameCondition(ModelBusInterfaces.IController controller,
        ModelInterfaces.IFilterCondition filterCondition, List<ModelInterfaces.IBnMonitoringInfo> monitorInfos)
    {
      MonitoringInfo monitoringFrameInfo = new MonitoringInfo(filterCondition.FrameId, filterCondition.FrameId,
        (uint)controller.UniqueID, filterCondition.Direction, filterCondition.MessageFormat);

      monitorInfos.Add(monitoringFrameInfo);
    }

    /// <summary>
    /// Appends pass and block monitoring entries to monitoringConfig for the given conditions. It
    /// reads filterConditions, not this instance, and never clears the existing entries, so calling
    /// it twice adds duplicates.
    /// </summary>
    public void CreateMonitoringInfos(ModelInterfaces.IMonitoringConfiguration monitoringConfig,
        ModelInterfaces.IFilterConditions filterConditions)
    {
      // The cast is to the concrete MonitoringFilter, so a Parent that only implements
      // IMonitoringFilter throws InvalidCastException here. That is outside the try block and is
      // not caught.
      ModelInterfaces.IMonitoringFilter monitoringFilter = (MonitoringFilter)(filterConditions).Parent;
      ModelBusEnums.ProtocolType protocolType = monitoringFilter.ProtocolType;
      List<ModelBusInterfaces.IController> controllersWithCommMatrix = ConfigurationHelper.GetAllControllers(monitoringFilter, ConfigurationHelper.ToBusType(protocolType));
      // Any exception from here on is reported through the error message service and not rethrown.
      // Entries already added to the pass or block lists stay there, so a failure can leave a
      // partial configuration.
      try
      {
        if (monitoringFilter.Replays.Any())
        {
          // Replay filters use the id of the controller that owns this monitoring filter for every
          // condition, not the ids stored in each condition's ControllerIDs. GetParent must find a
          // controller here, or the catch below swallows the failure.
          int replayControllerId = monitoringFilter.GetParent<ModelBusInterfaces.IController>().UniqueID;


          foreach (var filterCondition in filterConditions)
          {
            // Behavior picks the target list. Pass conditions go to MonitoringPassInfos and Block
            // conditions to MonitoringBlockInfos.
            List<ModelInterfaces.IBnMonitoringInfo> monitorInfos = filterCondition.Behavior == ModelEnums.FilterConditionBehavior.Pass ?
              monitoringConfig.MonitoringPassInfos : monitoringConfig.MonitoringBlockInfos;

            // Only Frame, Range and Controller conditions are turned into entries for replays.
            // Node conditions add nothing in this path.
            switch (filterCondition.FilterType)
            {
              case ModelEnums.FilterConditionType.Frame:
                {
                  SetFrameCondition(replayControllerId, filterCondition, monitorInfos);
                  break;
                }
              case ModelEnums.FilterConditionType.Range:
                {
                  SetRangeCondition(replayControllerId, filterCondition, monitorInfos);
                  break;
                }
              case ModelEnums.FilterConditionType.Controller:
                {
                  SetControllerCondition(replayControllerId, filterCondition, monitorInfos);
                  break;
                }
            }
          }
        }
        else
        {
          foreach (ModelInterfaces.IFilterCondition filterCondition in filterConditions)
          {
            //compare if each controller exists in list of filteritems
            foreach (ModelBusInterfaces.IController controller in controllersWithCommMatrix)
            {
              // Range conditions match every controller that has a communication matrix, whatever
              // their ControllerIDs hold. All other types emit entries only for controllers listed
              // in their ControllerIDs.
              if (filterCondition.FilterType == ModelEnums.FilterConditionType.Range ||
              filterCondition.ControllerIDs.Contains(controller.UniqueID))
              {
                // decide if filter is a pass or block filter
                List<ModelInterfaces.IBnMonitoringInfo> monitorInfos = filterCondition.Behavior == ModelEnums.FilterConditionBehavior.Pass ?
                    monitoringConfig.MonitoringPassInfos : monitoringConfig.MonitoringBlockInfos;

                // Controller conditions have no case here, so outside replays they add no
                // monitoring entries.
                switch (filterCondition.FilterType)
                {
                  case ModelEnums.FilterConditionType.Frame:
                    {
                      SetFrameCondition(controller, filterCondition, monitorInfos);
                      break;
                    }
                  case ModelEnums.FilterConditionType.Node:
                    {
                      SetNodeCondition(controller, filterCondition, monitorInfos, protocolType);
                      break;
                    }
                  case ModelEnums.FilterConditionType.Range:
                    {
                      SetRangeCondition(controller, filterCondition, monitorInfos);
                      break;
                    }
                }
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        ModelServices.ErrorService.IErrorMessageService messageService = BusNavigatorServiceProvider.GetService<ModelServices.ErrorService.IErrorMessageService>();
        messageService.SetStackTraceMessage(string.Format(Properties.Resources.AnExceptionOccurredIn, ex.Message + Environment.NewLine + ex.StackTrace));
      }
    }

    private static void SetControllerCondition(int controllerId, ModelInterfaces.IFilterCondition filterCondition, List<ModelInterfaces.IBnMonitoringInfo> monitorInfos)
    {
      // A condition built by AddControllerCondition or AddReplayDataCondition has Int32.MaxValue
      // as both bounds, so it yields the range Int32.MaxValue..Int32.MaxValue.
      MonitoringInfo monitoringControllerInfo = new MonitoringInfo(filterCondition.FrameMinId, filterCondition.FrameMaxId,
    (uint)controllerId, filterCondition.Direction, filterCondition.MessageFormat);
      monitorInfos.Add(monitoringControllerInfo);
    }


    private static void SetRangeCondition(int controllerId,
       ModelInterfaces.IFilterCondition ibnFilterCondition, List<ModelInterfaces.IBnMonitoringInfo> monitorInfos)
    {
      MonitoringInfo monitoringRangeInfo = new MonitoringInfo(ibnFilterCondition.FrameMinId,
        ibnFilterCondition.FrameMaxId, Convert.ToUInt32(controllerId),
        ibnFilterCondition.Direction, ibnFilterCondition.MessageFormat);

      monitorInfos.Add(monitoringRangeInfo);
    }

    private static void SetFrameCondition(int controllerId, ModelInterfaces.IFilterCondition filterCondition, List<ModelInterfaces.IBnMonitoringInfo> monitorInfos)
    {
      ModelInterfaces.IBnMonitoringInfo monitoringFrameInfo = new MonitoringInfo(filterCondition.FrameId, filterCondition.FrameId,
      (uint)controllerId, filterCondition.Direction, filterCondition.MessageFormat);

      monitorInfos.Add(monitoringFrameInfo);
    }

    /// <summary>
    /// This is a deep copy: every condition is cloned, and each must implement ICloneable or the
    /// cast throws. The copy keeps the same Parent as this instance.
    /// </summary>
    object ICloneable.Clone()
    {
      FilterConditions filterConditions = new FilterConditions(Parent);
      foreach (var filterCondition in this)
      {
        filterConditions.Add((ModelInterfaces.IFilterCondition)((ICloneable)filterCondition).Clone());
      }
      return filterConditions;
    }
    /// <summary>
    /// Adds a filter condition of the filter type <see cref="ModelEnums.FilterConditionType.Controller"/> to the filter.
    /// </summary>
    /// <param name="controllerId">The id of the controller which should be filtered.</param>
    /// <param name="comMatrixName">The communication matrix name.</param>
    /// <param name="rx">if set to <c>true</c> messages of direction rx will be filtered.</param>
    /// <param name="tx">if set to <c>true</c> messages of direction tx will be filtered.</param>
    /// <param name="pass">If set to <c>true</c> this filter condition will be treated as a pass filter condition else it would be treated as a block filter condition.</param>
    /// <returns>
    /// The created frame filter condition object.
    /// </returns>
    public ModelInterfaces.IFilterCondition AddControllerCondition(int controllerId, string comMatrixName, bool rx, bool tx, bool pass)
    {
      // MessageFormat is not set here, so it keeps the FilterCondition default. Replay conditions
      // from AddReplayDataCondition are the same.
      FilterCondition filterCondition = new FilterCondition(Parent)
      {
        FrameMinId = Int32.MaxValue,
        FrameMaxId = Int32.MaxValue,
        FrameId = Int32.MaxValue,
        FilterType = ModelEnums.FilterConditionType.Controller,
        CommunicationClusterName = comMatrixName,
        NetworkNodeName = string.Empty,
        Behavior = pass ? ModelEnums.FilterConditionBehavior.Pass : ModelEnums.FilterConditionBehavior.Block,
        Direction = rx && tx ? ModelBusEnums.Direction.Rx_Tx : rx ? ModelBusEnums.Direction.Rx : ModelBusEnums.Direction.Tx,
      };

      filterCondition.ControllerIDs.Add(controllerId);

      Add(filterCondition);
      return filterCondition;
    }

    /// <summary>
    /// Adds a filter condition of the filter type <see cref="ModelEnums.FilterConditionType.Controller"/> for replay data to the filter.
    /// </summary>
    /// <param name="controllerId">The controller id which should be filtered.</param>
    /// <param name="rx">if set to <c>true</c> messages of direction rx will be filtered.</param>
    /// <param name="tx">if set to <c>true</c> messages of direction tx will be filtered.</param>
    /// <param name="pass">If set to <c>true</c> this filter condition will be treated as a pass filter condition else it would be treated as a block filter condition.</param>
    /// <returns>
    /// The created frame filter condition object.
    /// </returns>
    public ModelInterfaces.IFilterCondition AddReplayDataCondition(uint controllerId, bool rx, bool tx, bool pass)
    {
      FilterCondition filterCondition = new FilterCondition(Parent)
      {
        FrameMinId = Int32.MaxValue,
        FrameMaxId = Int32.MaxValue,
        FrameId = Int32.MaxValue,
        CommunicationClusterName = string.Empty,
        NetworkNodeName = string.Empty,
        Behavior = pass ? ModelEnums.FilterConditionBehavior.Pass : ModelEnums.FilterConditionBehavior.Block,
        Direction = rx && tx ? ModelBusEnums.Direction.Rx_Tx : rx ? ModelBusEnums.Direction.Rx : ModelBusEnums.Direction.Tx,
        FilterType = ModelEnums.FilterConditionType.Controller
      };

      // A uint id above Int32.MaxValue wraps to a negative value in this unchecked cast.
      filterCondition.ControllerIDs.Add((int)controllerId);

      Add(filterCondition);
      return filterCondition;
    }
    #endregion

    #region IFilterConditionsInternal Members of the old version

    /// <summary>
    /// Fills the old monitoring configuration with the entries that the conditions give (the
    /// <see cref="MonitoringInfo"/> entries serve both versions).
    /// </summary>
    void IFilterConditionsInternal.CreateMonitoringInfos(Internal.IBnMonitoringConfig monitoringConfig)
    {
      MonitoringConfiguration configuration = new MonitoringConfiguration(0, ModelBusEnums.BusType.CAN, monitoringConfig.SystemType, null,
        new List<ModelInterfaces.IBnMonitoringInfo>(), new List<ModelInterfaces.IBnMonitoringInfo>(), string.Empty);
      CreateMonitoringInfos(configuration, this);
      configuration.MonitoringPassInfos.ForEach(info => ((System.Collections.ArrayList)monitoringConfig.MonitoringPassInfos).Add(info));
      configuration.MonitoringBlockInfos.ForEach(info => ((System.Collections.ArrayList)monitoringConfig.MonitoringBlockInfos).Add(info));
    }

    /// <summary>
    /// The old version's passed messages by old controller; the conditions hold controller ids of
    /// the model, so no old controller has entries.
    /// </summary>
    Dictionary<Automation.Internal.IBnController, MonitoringInfos> IFilterConditionsInternal.PassedMessages
    {
      get { return new Dictionary<Automation.Internal.IBnController, MonitoringInfos>(); }
    }

    /// <summary>
    /// The old version's blocked messages by old controller (see PassedMessages).
    /// </summary>
    Dictionary<Automation.Internal.IBnController, MonitoringInfos> IFilterConditionsInternal.BlockedMessages
    {
      get { return new Dictionary<Automation.Internal.IBnController, MonitoringInfos>(); }
    }

    /// <summary>
    /// A message was added to a matrix that a condition follows; the conditions keep ids only,
    /// so nothing changes.
    /// </summary>
    void IFilterConditionsInternal.OnMessageAdded()
    {
    }

    /// <summary>
    /// A message was removed from a matrix that a condition follows; the conditions keep ids only,
    /// so nothing changes.
    /// </summary>
    void IFilterConditionsInternal.OnMessageRemoved(ModelBusInterfaces.IMessage message)
    {
    }
    #endregion
  }
}
