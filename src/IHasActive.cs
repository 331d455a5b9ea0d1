/// <summary>
/// Requires implementers to provide a parameterless AttachActiveEvent method.
/// </summary>
public interface IHasActive
{
    void AttachActiveEvent();
}
