/*
 * Turns a collection of FlexRay filter conditions into monitoring entries, added to the pass or
 * block list of a FlexRay monitoring configuration. CreateMonitoringInfos walks the conditions in
 * order, picks the target list from each condition's behavior, and hands each condition to one of
 * four builders by filter type. Range and frame conditions add a single entry copied from the
 * condition's own slot and cycle bounds. Channel and network-node conditions expand into one entry
 * per frame timing found under the chosen channels. The collection also has lock-free event
 * accessors, a validity flag and a deep Clone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services;
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.Services.ErrorService;
using internal_Interface = torneTec.BusNavigator.Automation.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
   /// <summary>
   /// Holds IBnFlexRayFilterCondition items through its BnCollection base, which receives the
   /// parent object; CreateMonitoringInfos only reads the conditions while building entries.
   /// </summary>
   public class FlexRayFilterConditions :
             BnCollection<internal_Interface.IBnFlexRayFilterCondition>,
                   internal_Interface.IBnFlexRayFilterConditions,
                   IFlexRayFilterConditionsInternal
   {
      /// <summary>
      /// Backing delegate for FilterResultEmptyEvent; the add and remove accessors below write it
      /// only through compare-and-swap.
      /// </summary>
      private EventHandler filterResultEmptyEvent;

      public FlexRayFilterConditions(object parent) : base(parent) { }

      #region -IFlexRayFilterConditionsInternal Members
      public void CreateMonitoringInfos(IBnFlexRayMonitoringConfig monitoringConfig)
      {
         // The try covers the whole loop, so an exception from any condition stops the remaining
         // conditions and is reported through the error message service instead of reaching the
         // caller; entries already added stay in the lists.
         try
         {
            FlexRayMonitoringInfos monitoringInfos;
            foreach (internal_Interface.IBnFlexRayFilterCondition condition in this)
            {
               // Reset for each condition so a list picked for an earlier condition is not carried
               // over to this one.
               monitoringInfos = null;

               // Pass conditions feed MonitoringPassInfos and Block conditions feed
               // MonitoringBlockInfos; both are cast to FlexRayMonitoringInfos, so the
               // configuration must hold that list type or the cast throws.
               switch (condition.Behavior)
               {

                  case Automation.FilterConditionBehavior.Pass:
                     monitoringInfos = (FlexRayMonitoringInfos)monitoringConfig.MonitoringPassInfos;
                     break;

                  case Automation.FilterConditionBehavior.Block:
                     monitoringInfos = (FlexRayMonitoringInfos)monitoringConfig.MonitoringBlockInfos;
                     break;
               }


               // The filter type decides how many entries a condition yields: Range and Frame give
               // exactly one, while Channel and ECU give one per frame timing reachable from the
               // channel or node; a type not listed adds nothing.
               switch (condition.FilterType)
               {
                  case Automation.FilterConditionType.Range:
                     SetRangeCondition(condition, monitoringInfos);
                     break;
                  case Automation.FilterConditionType.ECU:
                     SetNetworkNodeCondition(condition, monitoringInfos);
                     break;
                  case Automation.FilterConditionType.Frame:
                     SetFrameCondition(condition, monitoringInfos);
                     break;
                  case Automation.FilterConditionType.Channel:
                     SetChannelCondition(condition, monitoringInfos);
                     break;
               }

            }
         }
         catch (Exception exception)
         {
            // The reported text joins the exception message and stack trace with a newline, and
            // the exception is not rethrown.
            BusNavigatorServiceProvider.GetService<IErrorMessageService>().
                    SetStackTraceMessage("Exception in " + exception.Message + Environment.NewLine + exception.StackTrace);
         }

      }
      #endregion

      /// <summary>
      /// Walks from the condition's Channel to its frames, then frame triggerings, then frame
      /// timings; Channel must be an IFlexRayChannel or the cast throws. Example: one frame with
      /// two triggerings of three timings each adds six entries.
      /// </summary>
      private void SetChannelCondition(internal_Interface.IBnFlexRayFilterCondition condition, FlexRayMonitoringInfos monitorInfos)
      {
         foreach (internal_Interface.IBnFlexRayFrame frame in ((internal_Interface.IFlexRayChannel)condition.Channel).Frames)
         {
            foreach (internal_Interface.IBnFlexRayFrameTriggering frameTriggering in frame.FrameTriggerings)
            {
               foreach (internal_Interface.IBnFlexRayFrameTiming frameTiming in frameTriggering.FrameTimings)
               {
                  FlexRayMonitoringInfo filterInfo = new FlexRayMonitoringInfo();
                  // SlotIdMin and SlotIdMax get the same slot id, so each entry names exactly one
                  // slot; Convert.ToInt32 throws if the slot id cannot be represented as an int.
                  filterInfo.SlotIdMin = Convert.ToInt32(frameTiming.SlotId);
                  filterInfo.SlotIdMax = Convert.ToInt32(frameTiming.SlotId);
                  filterInfo.BaseCycle = frameTiming.BaseCycle;
                  filterInfo.CycleRepetition = frameTiming.CycleRepetition;
                  // Channel and NullFrame come from the condition rather than the frame timing, so
                  // every entry made for this condition shares them.
                  filterInfo.Channel = condition.ChannelType;
                  filterInfo.NullFrame = condition.NullFrame;
                  monitorInfos.Add(filterInfo);
               }
            }

         }
      }

      /// <summary>
      /// Adds one entry whose slot bounds, base cycle and repetition are copied directly from the
      /// condition; the body matches SetRangeCondition field for field.
      /// </summary>
      private void SetFrameCondition(internal_Interface.IBnFlexRayFilterCondition condition, FlexRayMonitoringInfos monitorInfos)
      {
         FlexRayMonitoringInfo filterInfo = new FlexRayMonitoringInfo();
         filterInfo.SlotIdMin = condition.SlotIdMin;
         filterInfo.SlotIdMax = condition.SlotIdMax;
         filterInfo.BaseCycle = condition.BaseCycle;
         filterInfo.CycleRepetition = condition.CycleRepetition;
         filterInfo.Channel = condition.ChannelType;
         filterInfo.NullFrame = condition.NullFrame;
         monitorInfos.Add(filterInfo);
      }

      /// <summary>
      /// Gathers frame timings from the network node's channels, filtered by the condition's
      /// ChannelType: A keeps channels whose IsChannelA is true, B keeps the others, and Both keeps
      /// all of them.
      /// </summary>
      private void SetNetworkNodeCondition(internal_Interface.IBnFlexRayFilterCondition condition, FlexRayMonitoringInfos monitorInfos)
      {
         IEnumerable<internal_Interface.IFlexRayChannel> flexRayChannels = null;

         // A ChannelType other than A, B or Both leaves flexRayChannels null, and the guard below
         // then adds no entries.
         switch (condition.ChannelType)
         {
            case FlexRayChannelType.A:
               // Because the range variable is typed, the query casts each element to
               // IFlexRayChannel and throws InvalidCastException for an element of another type.
               flexRayChannels = from internal_Interface.IFlexRayChannel a in condition.NetworkNode.Channels where a.IsChannelA == true select a;
               break;

            case FlexRayChannelType.B:
               flexRayChannels = from internal_Interface.IFlexRayChannel a in condition.NetworkNode.Channels where a.IsChannelA == false select a;
               break;

            case FlexRayChannelType.Both:
               flexRayChannels = from internal_Interface.IFlexRayChannel a in condition.NetworkNode.Channels select a;
               break;
         }

         if (flexRayChannels != null)
         {
            // The query is deferred, so the node's channels are read only here, when the foreach
            // enumerates them.
            foreach (internal_Interface.IFlexRayChannel flexRayChannel in flexRayChannels)
            {
               foreach (internal_Interface.IBnFlexRayFrame frame in flexRayChannel.Frames)
               {
                  foreach (internal_Interface.IBnFlexRayFrameTriggering frameTriggering in frame.FrameTriggerings)
                  {
                     foreach (internal_Interface.IBnFlexRayFrameTiming frameTiming in frameTriggering.FrameTimings)
                     {
                        FlexRayMonitoringInfo filterInfo = new FlexRayMonitoringInfo();
                        filterInfo.SlotIdMin = Convert.ToInt32(frameTiming.SlotId);
                        filterInfo.SlotIdMax = Convert.ToInt32(frameTiming.SlotId);
                        filterInfo.BaseCycle = frameTiming.BaseCycle;
                        filterInfo.CycleRepetition = frameTiming.CycleRepetition;
                        filterInfo.Channel = condition.ChannelType;
                        filterInfo.NullFrame = condition.NullFrame;
                        monitorInfos.Add(filterInfo);
                     }
                  }

               }
            }
         }
      }

      /// <summary>
      /// One entry carrying the condition's explicit bounds; for example, SlotIdMin 10 and
      /// SlotIdMax 20 go into a single entry with the condition's base cycle and repetition.
      /// </summary>
      private void SetRangeCondition(internal_Interface.IBnFlexRayFilterCondition condition, FlexRayMonitoringInfos monitorInfos)
      {
         FlexRayMonitoringInfo filterInfo = new FlexRayMonitoringInfo();
         filterInfo.SlotIdMin = condition.SlotIdMin;
         filterInfo.SlotIdMax = condition.SlotIdMax;
         filterInfo.BaseCycle = condition.BaseCycle;
         filterInfo.CycleRepetition = condition.CycleRepetition;
         filterInfo.Channel = condition.ChannelType;
         filterInfo.NullFrame = condition.NullFrame;
         monitorInfos.Add(filterInfo);
      }

      /// <summary>
      /// Custom accessors combine or remove handlers with a compare-and-swap retry loop, so
      /// concurrent subscribe and unsubscribe calls do not overwrite each other's changes.
      /// </summary>
      public event EventHandler FilterResultEmptyEvent
      {
         add
         {
            EventHandler handler = this.filterResultEmptyEvent;
            EventHandler eventHandler;
            do
            {
               eventHandler = handler;
               EventHandler handlerValue = (EventHandler)Delegate.Combine(eventHandler, value);
               // CompareExchange stores the new delegate only if the field still holds the one
               // read before; otherwise it returns the newer value, and the loop retries from it.
               handler = System.Threading.Interlocked.CompareExchange
                   (ref this.filterResultEmptyEvent, handlerValue, eventHandler);
            }
            while (handler != eventHandler);
         }
         remove
         {
            EventHandler handler = this.filterResultEmptyEvent;
            EventHandler eventHandler;
            do
            {
               eventHandler = handler;
               // Removing a handler that is not subscribed leaves the delegate as it was; removing
               // the last one leaves the field null.
               EventHandler handlerValue = (EventHandler)Delegate.Remove(eventHandler, value);
               handler = System.Threading.Interlocked.CompareExchange
                   (ref this.filterResultEmptyEvent, handlerValue, eventHandler);
            }
            while (handler != eventHandler);
         }
      }

      /// <summary>
      /// Returns true regardless of the conditions held.
      /// </summary>
      public bool IsValidFilter
      {
         get { return true; }
      } 

      public void OnMessageAdded() { }

      public void OnMessageRemoved(internal_Interface.IBnMessage message) { }

      /// <summary>
      /// Clones each condition into a new collection that shares the same parent. Every item must
      /// be cloneable, or the loop cast throws.
      /// </summary>
      public object Clone()
      {
         FlexRayFilterConditions blockInfos = new FlexRayFilterConditions(Parent);

         foreach (ICloneable data in this)
         {
            // Each clone is cast back to IBnFlexRayFilterCondition before Add, so a Clone that
            // returns another type throws InvalidCastException.
            blockInfos.Add((internal_Interface.IBnFlexRayFilterCondition)data.Clone());
         }

         return blockInfos;

      }
   }
}
