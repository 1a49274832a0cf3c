/*
 * Callback signature for events that carry BnCollectionEventHandlerArgs of the collection's
 * element type.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument;

public delegate void BnCollectionEventHandler<T>(object sender, BnCollectionEventHandlerArgs<T> args);
