/// <summary>
/// A view manager that UI components can hold (CLinkEvent, CLongPress, CPressEvent keep one in m_UIManager).
/// </summary>
public interface ICViewBase
{
}
