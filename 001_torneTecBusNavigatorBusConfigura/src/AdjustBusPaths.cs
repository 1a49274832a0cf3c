/*
 * Rewrites trace-file path strings inside a CAN and a LIN bus configuration so that each one
 * starts with the processor name, changing the objects in place. AdjustCanPaths and AdjustLinPaths
 * each walk their own object tree one level at a time. They test every link for null, pass each
 * non-null path string to AdjustPrefix and store the result back into the same property. The CAN
 * walk goes from the container to its controllers and main blocks, and to the container-level
 * monitoring list. The LIN walk goes from the detail monitoring to controllers, variations,
 * network nodes, RX and TX LPDUs and their signals. The two entry points share nothing and can be
 * called in either order.
 */
using System;
using torneTec.BusNavigator.Automation;
using torneTec.BusNavigator.Automation.Internal;



namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Has no fields, so its methods share no state between calls; every change is written straight
    /// into the configuration objects the caller passes, and nothing is returned.
    /// </summary>
    public class AdjustBusPaths
    {
        #region public Methods
        /// <summary>
        /// Walks the CAN side. For each controller in CANMMControllerList it rewrites
        /// variation-block, monitor-variable and main-block paths, then it rewrites the trace names
        /// of each entry in the container-level CANMonitoringList. A null rtiList, a null
        /// RTICANMMContainer or a null list skips that part without error, and an empty
        /// processorName leaves every string untouched because AdjustPrefix returns it as is.
        /// </summary>
        public void AdjustCanPaths(DSRTIBase rtiList, string processorName)
        {
            //CAN
            if (rtiList != null)
            {
                if (rtiList.RTICANMMContainer != null)
                {
                    if (rtiList.RTICANMMContainer.CANMMControllerList != null)
                    {
                        // Entries are passed on without a null check here;
                        // AdjustCanControllerPaths itself ignores a null controller.
                        foreach (DSRTICANMMControllerSettings controller in rtiList.RTICANMMContainer.CANMMControllerList)
                        {
                            AdjustCanControllerPaths(controller, processorName);
                        }
                    }
                    // This list is separate from each controller's own CANMonitoring, which is
                    // handled inside AdjustCanControllerPaths. Both go through the same TraceName
                    // rule, and this list is processed even when the controller list was null.
                    if (rtiList.RTICANMMContainer.CANMonitoringList != null)
                    {

                        foreach (CANMonitoring monitoring in rtiList.RTICANMMContainer.CANMonitoringList)
                        {
                            AdjustCanMonitoringPaths(monitoring, processorName);
                        }
                    }


                }
            }
        }

        /// <summary>
        /// Walks the LIN side: detail-level monitoring first, then for every controller its
        /// Monitoring.Enable path, its VariationSwitch.Variation path and each variation in
        /// Variations.VariationList. A null link skips only its own chain, so a controller without
        /// a VariationSwitch still has its variations adjusted.
        /// </summary>
        public void AdjustLinPaths(LINBusSystemContainer linBusSystem, string processorName)
        {
            //LIN
            if (linBusSystem != null)
            {
                if (linBusSystem.BusSystemLINDetails != null)
                {
                    // Runs before the controller loop and whether or not Controllers is null, so
                    // the four monitoring slots are adjusted even in a configuration with no
                    // controllers.
                    AdjustLinMonitoring(linBusSystem.BusSystemLINDetails, processorName);
                    if (linBusSystem.BusSystemLINDetails.Controllers != null)
                    {
                        foreach (BusSystemController controller in linBusSystem.BusSystemLINDetails.Controllers)
                        {

                            // Null entries in the controller list are skipped rather than ending
                            // the loop.
                            if (controller != null)
                            {
                                if (controller.Monitoring != null)
                                {
                                    if (controller.Monitoring.Enable != null)
                                    {
                                        if (controller.Monitoring.Enable.TrcFileHierarchy != null)
                                        {
                                            controller.Monitoring.Enable.TrcFileHierarchy = AdjustPrefix(controller.Monitoring.Enable.TrcFileHierarchy, processorName);
                                        }
                                    }
                                }
                                // VariationSwitch.Variation holds a single path, distinct from the
                                // list of variations handled below; each is rewritten on its own.
                                if (controller.VariationSwitch != null)
                                {

                                    if (controller.VariationSwitch.Variation != null)
                                    {

                                        if (controller.VariationSwitch.Variation.TrcFileHierarchy != null)
                                        {
                                            controller.VariationSwitch.Variation.TrcFileHierarchy = AdjustPrefix(controller.VariationSwitch.Variation.TrcFileHierarchy, processorName);
                                        }
                                    }
                                }
                                if (controller.Variations != null)
                                {

                                    if (controller.Variations.VariationList != null)
                                    {
                                        // Each non-null variation is expanded by
                                        // AdjustLinVariation, which in turn reaches network nodes,
                                        // LPDUs and signals.
                                        foreach (BusSystemVariation busSystemVariation in controller.Variations.VariationList)
                                        {
                                            if (busSystemVariation != null)
                                            {
                                                AdjustLinVariation(busSystemVariation, processorName);
                                            }
                                        }

                                    }
                                }
                            }

                        }
                    }


                }
            }
        }



        #endregion

        #region private methods
        /// <summary>
        /// Rewrites the block-wide TRCGlobalPrefix and the RX, TX and Capture message prefixes.
        /// Each is tested for null on its own, so a block that has only a TX prefix still has that
        /// one adjusted.
        /// </summary>
        private void AdjustCanBlockPaths(DSRTICANMMMainBlock mainBlock, string processorName)
        {
            if (mainBlock != null)
            {
                if (mainBlock.TRCInfos != null)
                {
                    if (mainBlock.TRCInfos.TRCGlobalPrefix != null)
                        mainBlock.TRCInfos.TRCGlobalPrefix = AdjustPrefix(mainBlock.TRCInfos.TRCGlobalPrefix, processorName);
                    if (mainBlock.TRCInfos.TRCPrefixMsg != null)
                    {
                        if (mainBlock.TRCInfos.TRCPrefixMsg.RX != null)
                            mainBlock.TRCInfos.TRCPrefixMsg.RX = AdjustPrefix(mainBlock.TRCInfos.TRCPrefixMsg.RX, processorName);
                        if (mainBlock.TRCInfos.TRCPrefixMsg.TX != null)
                            mainBlock.TRCInfos.TRCPrefixMsg.TX = AdjustPrefix(mainBlock.TRCInfos.TRCPrefixMsg.TX, processorName);
                        if (mainBlock.TRCInfos.TRCPrefixMsg.Capture != null)
                            mainBlock.TRCInfos.TRCPrefixMsg.Capture = AdjustPrefix(mainBlock.TRCInfos.TRCPrefixMsg.Capture, processorName);

                    }
                }
            }
        }

        /// <summary>
        /// Handles one CAN controller in three independent groups: the Trc and TrcSW paths of
        /// GenInfos.VariationBlk, the TraceName of every monitor variable under CANMonitoring, and
        /// the TRC prefixes of every main block. A missing group does not stop the others.
        /// </summary>
        private void AdjustCanControllerPaths(DSRTICANMMControllerSettings controller, string processorName)
        {
            if (controller != null)
            {
                if (controller.GenInfos != null)
                {
                    if (controller.GenInfos.VariationBlk != null)
                    {
                        if (controller.GenInfos.VariationBlk.Trc != null)
                            controller.GenInfos.VariationBlk.Trc = AdjustPrefix(controller.GenInfos.VariationBlk.Trc, processorName);
                        if (controller.GenInfos.VariationBlk.TrcSW != null)
                            controller.GenInfos.VariationBlk.TrcSW = AdjustPrefix(controller.GenInfos.VariationBlk.TrcSW, processorName);
                    }
                }
                if (controller.CANMonitoring != null)
                {
                    if (controller.CANMonitoring.CANMonnitorGeneric != null)
                    {
                        if (controller.CANMonitoring.CANMonnitorGeneric.MonitorVarData != null)
                        {
                            // Applies the same per-variable rule as AdjustCanMonitoringPaths,
                            // reached through the controller's own monitoring instead of the
                            // container-level list; a null variable or a null TraceName is
                            // skipped.
                            foreach (CAMMonitorVariable monitorVar in controller.CANMonitoring.CANMonnitorGeneric.MonitorVarData)
                            {
                                if (monitorVar != null && monitorVar.TraceName != null)
                                    monitorVar.TraceName = AdjustPrefix(monitorVar.TraceName, processorName);
                            }

                        }
                    }
                }

                if (controller.RTICANMMMainBlocks != null)
                {
                    // Every non-null main block has its TRC prefixes rewritten by
                    // AdjustCanBlockPaths.
                    foreach (DSRTICANMMMainBlock mainBlock in controller.RTICANMMMainBlocks)
                    {
                        if (mainBlock != null)
                        {
                            AdjustCanBlockPaths(mainBlock, processorName);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Rewrites the TraceName of each monitor variable in one container-level monitoring entry;
        /// no other member of the entry is changed.
        /// </summary>
        private void AdjustCanMonitoringPaths(CANMonitoring monitoring, string processorName)
        {
            if (monitoring != null)
            {
                if (monitoring.CANMonnitorGeneric != null)
                {
                    if (monitoring.CANMonnitorGeneric.MonitorVarData != null)
                    {
                        foreach (CAMMonitorVariable monitorVar in monitoring.CANMonnitorGeneric.MonitorVarData)
                        {
                            if (monitorVar != null && monitorVar.TraceName != null)
                                monitorVar.TraceName = AdjustPrefix(monitorVar.TraceName, processorName);
                        }

                    }
                }

            }
        }

        /// <summary>
        /// Adjusts the TrcFileHierarchy of the four fixed monitoring slots DATA_1 to DATA_4. Each
        /// slot is checked separately, so a missing DATA_2 does not prevent DATA_3 and DATA_4 from
        /// being rewritten.
        /// </summary>
        private void AdjustLinMonitoring(BusSystemLINDetails busSystemLinDetails, string processorName)
        {
            if (busSystemLinDetails != null)
            {
                if (busSystemLinDetails.Monitoring != null)
                {
                    if (busSystemLinDetails.Monitoring.DATA_1 != null)
                    {
                        if (busSystemLinDetails.Monitoring.DATA_1.TrcFileHierarchy != null)
                        {
                            busSystemLinDetails.Monitoring.DATA_1.TrcFileHierarchy = AdjustPrefix(busSystemLinDetails.Monitoring.DATA_1.TrcFileHierarchy, processorName);
                        }
                    }

                    if (busSystemLinDetails.Monitoring.DATA_2 != null)
                    {
                        if (busSystemLinDetails.Monitoring.DATA_2.TrcFileHierarchy != null)
                        {
                            busSystemLinDetails.Monitoring.DATA_2.TrcFileHierarchy = AdjustPrefix(busSystemLinDetails.Monitoring.DATA_2.TrcFileHierarchy, processorName);
                        }
                    }
                    if (busSystemLinDetails.Monitoring.DATA_3 != null)
                    {
                        if (busSystemLinDetails.Monitoring.DATA_3.TrcFileHierarchy != null)
                        {
                            busSystemLinDetails.Monitoring.DATA_3.TrcFileHierarchy = AdjustPrefix(busSystemLinDetails.Monitoring.DATA_3.TrcFileHierarchy, processorName);
                        }
                    }
                    if (busSystemLinDetails.Monitoring.DATA_4 != null)
                    {
                        if (busSystemLinDetails.Monitoring.DATA_4.TrcFileHierarchy != null)
                        {
                            busSystemLinDetails.Monitoring.DATA_4.TrcFileHierarchy = AdjustPrefix(busSystemLinDetails.Monitoring.DATA_4.TrcFileHierarchy, processorName);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Rewrites the variation's own TrcFilePath first. Then, for each network node in
        /// NetworkNodes.NetworkNodeList, it rewrites the Enable, SendWakeup, SleepReceived and
        /// WakeupReceived paths and the Schedule Source and Status paths. Finally it hands every RX
        /// and TX LPDU to AdjustLinRxlpdu and AdjustLinTxlpdu.
        /// </summary>
        private void AdjustLinVariation(BusSystemVariation busSystemVariation, string processorName)
        {
            if (busSystemVariation != null)
            {
                if (busSystemVariation.TrcFilePath != null)
                {
                    busSystemVariation.TrcFilePath = AdjustPrefix(busSystemVariation.TrcFilePath, processorName);
                }
                if (busSystemVariation.NetworkNodes != null)
                {
                    if (busSystemVariation.NetworkNodes.NetworkNodeList != null)
                    {
                        // Null nodes are skipped; within a node each item is null-checked on its
                        // own, so one absent item does not block the rest.
                        foreach (BusSystemNetworkNode busSystemNetworkNode in busSystemVariation.NetworkNodes.NetworkNodeList)
                        {
                            if (busSystemNetworkNode != null)
                            {
                                if (busSystemNetworkNode.Enable != null)
                                {

                                    if (busSystemNetworkNode.Enable.TrcFileHierarchy != null)
                                    {
                                        busSystemNetworkNode.Enable.TrcFileHierarchy = AdjustPrefix(busSystemNetworkNode.Enable.TrcFileHierarchy, processorName);
                                    }
                                }
                                if (busSystemNetworkNode.SendWakeup != null)
                                {

                                    if (busSystemNetworkNode.SendWakeup.TrcFileHierarchy != null)
                                    {
                                        busSystemNetworkNode.SendWakeup.TrcFileHierarchy = AdjustPrefix(busSystemNetworkNode.SendWakeup.TrcFileHierarchy, processorName);
                                    }
                                }
                                if (busSystemNetworkNode.SleepReceived != null)
                                {

                                    if (busSystemNetworkNode.SleepReceived.TrcFileHierarchy != null)
                                    {
                                        busSystemNetworkNode.SleepReceived.TrcFileHierarchy = AdjustPrefix(busSystemNetworkNode.SleepReceived.TrcFileHierarchy, processorName);
                                    }
                                }
                                if (busSystemNetworkNode.WakeupReceived != null)
                                {

                                    if (busSystemNetworkNode.WakeupReceived.TrcFileHierarchy != null)
                                    {
                                        busSystemNetworkNode.WakeupReceived.TrcFileHierarchy = AdjustPrefix(busSystemNetworkNode.WakeupReceived.TrcFileHierarchy, processorName);
                                    }
                                }
                                // Schedule is a container with two path-bearing items, Source and
                                // Status, which are handled independently.
                                if (busSystemNetworkNode.Schedule != null)
                                {
                                    if (busSystemNetworkNode.Schedule.Source != null)
                                    {
                                        if (busSystemNetworkNode.Schedule.Source.TrcFileHierarchy != null)
                                        {
                                            busSystemNetworkNode.Schedule.Source.TrcFileHierarchy = AdjustPrefix(busSystemNetworkNode.Schedule.Source.TrcFileHierarchy, processorName);
                                        }
                                    }
                                    if (busSystemNetworkNode.Schedule.Status != null)
                                    {
                                        if (busSystemNetworkNode.Schedule.Status.TrcFileHierarchy != null)
                                        {
                                            busSystemNetworkNode.Schedule.Status.TrcFileHierarchy = AdjustPrefix(busSystemNetworkNode.Schedule.Status.TrcFileHierarchy, processorName);
                                        }
                                    }
                                }
                                // RX and TX LPDUs are different types with different path items,
                                // so each list goes to its own helper; a null LPDUs container
                                // skips both lists.
                                if (busSystemNetworkNode.LPDUs != null)
                                {
                                    if (busSystemNetworkNode.LPDUs.RXLPDUs != null)
                                    {
                                        foreach (BusSystemRXLPDU rxLPDU in busSystemNetworkNode.LPDUs.RXLPDUs)
                                        {
                                            if (rxLPDU != null)
                                            {
                                                AdjustLinRxlpdu(rxLPDU, processorName);
                                            }
                                        }
                                    }
                                    if (busSystemNetworkNode.LPDUs.TXLPDUs != null)
                                    {
                                        foreach (BusSystemTXLPDU txLPDU in busSystemNetworkNode.LPDUs.TXLPDUs)
                                        {
                                            if (txLPDU != null)
                                            {
                                                AdjustLinTxlpdu(txLPDU, processorName);
                                            }
                                        }
                                    }
                                }

                            }

                        }
                    }

                }
            }
        }

        /// <summary>
        /// Rewrites the seven single path items of a received LPDU (LinFrameChecksum, DLCSetPoint,
        /// CurrentID, RXStatus, RXTime, RXDeltaTime and DLC), then the Constant and Value paths of
        /// each signal.
        /// </summary>
        private void AdjustLinRxlpdu(BusSystemRXLPDU busSystemRxlpdu, string processorName)
        {
            if (busSystemRxlpdu != null)
            {
                if (busSystemRxlpdu.LinFrameChecksum != null)
                {

                    if (busSystemRxlpdu.LinFrameChecksum.TrcFileHierarchy != null)
                    {
                        busSystemRxlpdu.LinFrameChecksum.TrcFileHierarchy = AdjustPrefix(busSystemRxlpdu.LinFrameChecksum.TrcFileHierarchy, processorName);
                    }
                }
                if (busSystemRxlpdu.DLCSetPoint != null)
                {

                    if (busSystemRxlpdu.DLCSetPoint.TrcFileHierarchy != null)
                    {
                        busSystemRxlpdu.DLCSetPoint.TrcFileHierarchy = AdjustPrefix(busSystemRxlpdu.DLCSetPoint.TrcFileHierarchy, processorName);
                    }
                }
                if (busSystemRxlpdu.CurrentID != null)
                {

                    if (busSystemRxlpdu.CurrentID.TrcFileHierarchy != null)
                    {
                        busSystemRxlpdu.CurrentID.TrcFileHierarchy = AdjustPrefix(busSystemRxlpdu.CurrentID.TrcFileHierarchy, processorName);
                    }
                }
                if (busSystemRxlpdu.RXStatus != null)
                {

                    if (busSystemRxlpdu.RXStatus.TrcFileHierarchy != null)
                    {
                        busSystemRxlpdu.RXStatus.TrcFileHierarchy = AdjustPrefix(busSystemRxlpdu.RXStatus.TrcFileHierarchy, processorName);
                    }
                }
                if (busSystemRxlpdu.RXTime != null)
                {

                    if (busSystemRxlpdu.RXTime.TrcFileHierarchy != null)
                    {
                        busSystemRxlpdu.RXTime.TrcFileHierarchy = AdjustPrefix(busSystemRxlpdu.RXTime.TrcFileHierarchy, processorName);
                    }
                }
                if (busSystemRxlpdu.RXDeltaTime != null)
                {

                    if (busSystemRxlpdu.RXDeltaTime.TrcFileHierarchy != null)
                    {
                        busSystemRxlpdu.RXDeltaTime.TrcFileHierarchy = AdjustPrefix(busSystemRxlpdu.RXDeltaTime.TrcFileHierarchy, processorName);
                    }
                }
                if (busSystemRxlpdu.DLC != null)
                {

                    if (busSystemRxlpdu.DLC.TrcFileHierarchy != null)
                    {
                        busSystemRxlpdu.DLC.TrcFileHierarchy = AdjustPrefix(busSystemRxlpdu.DLC.TrcFileHierarchy, processorName);
                    }
                }
                if (busSystemRxlpdu.Signals != null)
                {

                    // Signals is a wrapper whose inner Signals list holds the signal objects; both
                    // levels must be non-null before any signal is reached.
                    if (busSystemRxlpdu.Signals.Signals != null)
                    {
                        // This signal loop matches the one in AdjustLinTxlpdu: for each signal,
                        // Constant and Value are rewritten when present, and null signals are
                        // skipped.
                        foreach (BusSystemISignal busSystemISignal in busSystemRxlpdu.Signals.Signals)
                        {
                            if (busSystemISignal != null)
                            {
                                if (busSystemISignal.Constant != null)
                                {

                                    if (busSystemISignal.Constant.TrcFileHierarchy != null)
                                    {
                                        busSystemISignal.Constant.TrcFileHierarchy = AdjustPrefix(busSystemISignal.Constant.TrcFileHierarchy, processorName);
                                    }
                                }
                                if (busSystemISignal.Value != null)
                                {

                                    if (busSystemISignal.Value.TrcFileHierarchy != null)
                                    {
                                        busSystemISignal.Value.TrcFileHierarchy = AdjustPrefix(busSystemISignal.Value.TrcFileHierarchy, processorName);
                                    }
                                }
                            }

                        }
                    }
                }
            }
        }


        /// <summary>
        /// Rewrites the path items of a transmitted LPDU. These are CurrentID, the PostCRC and
        /// PreCRC items of CustomCode, the Countdown and Value items of DynamicDLC,
        /// DynamicLinFrameChecksum, Enable, Timeout, the four UserChecksum items and, last, each
        /// signal's Constant and Value.
        /// </summary>
        private void AdjustLinTxlpdu(BusSystemTXLPDU busSystemTxlpdu, string processorName)
        {
            if (busSystemTxlpdu != null)
            {
                if (busSystemTxlpdu.CurrentID != null)
                {

                    if (busSystemTxlpdu.CurrentID.TrcFileHierarchy != null)
                    {
                        busSystemTxlpdu.CurrentID.TrcFileHierarchy = AdjustPrefix(busSystemTxlpdu.CurrentID.TrcFileHierarchy, processorName);
                    }
                }
                if (busSystemTxlpdu.CustomCode != null)
                {
                    if (busSystemTxlpdu.CustomCode.PostCRC != null)
                    {

                        if (busSystemTxlpdu.CustomCode.PostCRC.TrcFileHierarchy != null)
                        {
                            busSystemTxlpdu.CustomCode.PostCRC.TrcFileHierarchy = AdjustPrefix(busSystemTxlpdu.CustomCode.PostCRC.TrcFileHierarchy, processorName);
                        }
                    }
                    if (busSystemTxlpdu.CustomCode.PreCRC != null)
                    {

                        if (busSystemTxlpdu.CustomCode.PreCRC.TrcFileHierarchy != null)
                        {
                            busSystemTxlpdu.CustomCode.PreCRC.TrcFileHierarchy = AdjustPrefix(busSystemTxlpdu.CustomCode.PreCRC.TrcFileHierarchy, processorName);
                        }
                    }
                }
                if (busSystemTxlpdu.DynamicDLC != null)
                {
                    if (busSystemTxlpdu.DynamicDLC.Countdown != null)
                    {

                        if (busSystemTxlpdu.DynamicDLC.Countdown.TrcFileHierarchy != null)
                        {
                            busSystemTxlpdu.DynamicDLC.Countdown.TrcFileHierarchy = AdjustPrefix(busSystemTxlpdu.DynamicDLC.Countdown.TrcFileHierarchy, processorName);
                        }
                    }
                    if (busSystemTxlpdu.DynamicDLC.Value != null)
                    {

                        if (busSystemTxlpdu.DynamicDLC.Value.TrcFileHierarchy != null)
                        {
                            busSystemTxlpdu.DynamicDLC.Value.TrcFileHierarchy = AdjustPrefix(busSystemTxlpdu.DynamicDLC.Value.TrcFileHierarchy, processorName);
                        }
                    }
                }
                if (busSystemTxlpdu.DynamicLinFrameChecksum != null)
                {

                    if (busSystemTxlpdu.DynamicLinFrameChecksum.TrcFileHierarchy != null)
                    {
                        busSystemTxlpdu.DynamicLinFrameChecksum.TrcFileHierarchy = AdjustPrefix(busSystemTxlpdu.DynamicLinFrameChecksum.TrcFileHierarchy, processorName);
                    }
                }
                if (busSystemTxlpdu.Enable != null)
                {

                    if (busSystemTxlpdu.Enable.TrcFileHierarchy != null)
                    {
                        busSystemTxlpdu.Enable.TrcFileHierarchy = AdjustPrefix(busSystemTxlpdu.Enable.TrcFileHierarchy, processorName);
                    }
                }
                if (busSystemTxlpdu.Timeout != null)
                {

                    if (busSystemTxlpdu.Timeout.TrcFileHierarchy != null)
                    {
                        busSystemTxlpdu.Timeout.TrcFileHierarchy = AdjustPrefix(busSystemTxlpdu.Timeout.TrcFileHierarchy, processorName);
                    }
                }
                // Each of the four UserChecksum items (Algorithm, DynamicAlgorithm,
                // DynamicCountdown and Enable) is tested separately, so a partly filled checksum
                // section is still adjusted where it can be.
                if (busSystemTxlpdu.UserChecksum != null)
                {
                    //Algorithm
                    if (busSystemTxlpdu.UserChecksum.Algorithm != null)
                    {

                        if (busSystemTxlpdu.UserChecksum.Algorithm.TrcFileHierarchy != null)
                        {
                            busSystemTxlpdu.UserChecksum.Algorithm.TrcFileHierarchy = AdjustPrefix(busSystemTxlpdu.UserChecksum.Algorithm.TrcFileHierarchy, processorName);
                        }
                    }
                    //DynamicAlgorithm

                    if (busSystemTxlpdu.UserChecksum.DynamicAlgorithm != null)
                    {

                        if (busSystemTxlpdu.UserChecksum.DynamicAlgorithm.TrcFileHierarchy != null)
                        {
                            busSystemTxlpdu.UserChecksum.DynamicAlgorithm.TrcFileHierarchy = AdjustPrefix(busSystemTxlpdu.UserChecksum.DynamicAlgorithm.TrcFileHierarchy, processorName);
                        }
                    }
                    //DynamicCountdown

                    if (busSystemTxlpdu.UserChecksum.DynamicCountdown != null)
                    {

                        if (busSystemTxlpdu.UserChecksum.DynamicCountdown.TrcFileHierarchy != null)
                        {
                            busSystemTxlpdu.UserChecksum.DynamicCountdown.TrcFileHierarchy = AdjustPrefix(busSystemTxlpdu.UserChecksum.DynamicCountdown.TrcFileHierarchy, processorName);
                        }
                    }
                    //Enable

                    if (busSystemTxlpdu.UserChecksum.Enable != null)
                    {

                        if (busSystemTxlpdu.UserChecksum.Enable.TrcFileHierarchy != null)
                        {
                            busSystemTxlpdu.UserChecksum.Enable.TrcFileHierarchy = AdjustPrefix(busSystemTxlpdu.UserChecksum.Enable.TrcFileHierarchy, processorName);
                        }
                    }
                }

                //Signals
                if (busSystemTxlpdu.Signals != null)
                {

                    if (busSystemTxlpdu.Signals.Signals != null)
                    {
                        foreach (BusSystemISignal busSystemISignal in busSystemTxlpdu.Signals.Signals)
                        {
                            if (busSystemISignal != null)
                            {
                                if (busSystemISignal.Constant != null)
                                {

                                    if (busSystemISignal.Constant.TrcFileHierarchy != null)
                                    {
                                        busSystemISignal.Constant.TrcFileHierarchy = AdjustPrefix(busSystemISignal.Constant.TrcFileHierarchy, processorName);
                                    }
                                }
                                if (busSystemISignal.Value != null)
                                {

                                    if (busSystemISignal.Value.TrcFileHierarchy != null)
                                    {
                                        busSystemISignal.Value.TrcFileHierarchy = AdjustPrefix(busSystemISignal.Value.TrcFileHierarchy, processorName);
                                    }
                                }
                            }

                        }
                    }
                }
            }
        }

        // Append the processor name to the prfix string  if the processor name is not part of the string already
        //if  the prefix is null or empty string retrn the original string
        private String AdjustPrefix(String prefix, String processorName)
        {
            // processorName is read for its Length before anything else, so callers must pass a
            // non-null string; an empty one returns prefix unchanged. The prefix must also be
            // non-null because IndexOf is called on it, and every caller in this class checks that
            // first.
            if (processorName.Length == 0)
            {
                return prefix;//no processor name to adjust so return the origianl string
            }
            String newPrefix;
            bool needPrefixAdjustment = false;
            // A forward slash is searched first, and a backslash only when the prefix contains no
            // slash at all. So for a\b/c the split falls at the slash and the first segment is
            // a\b.
            String SplitString = "/";
            int index = prefix.IndexOf(SplitString);
            if (index < 0)
            {
                SplitString = "\\";
                index = prefix.IndexOf(SplitString);
            }
            // Only index > 0 can trigger a change. No separator (-1, which includes an empty
            // prefix) or a separator in first position (0) keeps needPrefixAdjustment false, so
            // clock and /clock come back as they are.
            if (index > 0)
            {
                String processor = prefix.Substring(0, index);
                // The first segment is compared with processorName after ToLower on both, so
                // DS1401/clock with processorName ds1401 counts as already prefixed. Because the
                // inserted segment is the processor name itself, running the adjustment twice on
                // the same string adds it only once.
                if (processor.ToLower().CompareTo(processorName.ToLower()) != 0)
                {
                    needPrefixAdjustment = true;
                }
            }

            // Example: prefix clock/sig and processorName DS1401 give index 5 and first segment
            // clock, which differs from ds1401, so the result is ds1401/clock/sig. The name is
            // inserted lower-cased and joined with the separator that was found, so model\sig
            // becomes ds1401\model\sig.
            if (needPrefixAdjustment == true)
            {
                //add processor name to front of prefix string followed by /
                //if the prefix string is empty add the trailing backslash directly to processor name
                //user is expecting a prefix in the TRC file in this case 
                //it will be something like, processor name = DS1401, Model name = clock so 
                // the final trace variable will be DS1401/clock/<TRC variable> .  <TRC variable> will be the signal/object  the user enabled

                //if the prefix string already has processor name as the first string
                //DS1401/clock means user is expecting the trace variable to be DS1401/clock/<trace variable>
                //so no further adjustments required

                newPrefix = processorName.ToLower() + SplitString + prefix;
            }
            else
            {
                newPrefix = prefix;
            }

            return newPrefix;

        }
        #endregion

    }
}
