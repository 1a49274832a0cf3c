/*
 * An immutable payload holding the item that a BnCollection added or removed when it raises an
 * event.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
  public class BnCollectionEventHandlerArgs<T>
  {
    private readonly T obj;

    public BnCollectionEventHandlerArgs(T obj)
    {
      this.obj = obj;
    }

    public T Obj
    {
      get { return this.obj; }
    }
  }
}
