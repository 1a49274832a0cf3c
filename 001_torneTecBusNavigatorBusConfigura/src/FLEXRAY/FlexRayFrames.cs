/*
 * Holds FlexRay frames as a collection of IFrame items tied to a parent object.
 */
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.FlexRay;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY;

/// <summary>
/// Declares no members of its own; the parent goes straight to the BnCollection base constructor.
/// </summary>
public class FlexRayFrames(object parent) : BnCollection<IFrame>(parent), IFlexRayFrames, Automation.Internal.IBnFlexRayFrames;
