// Stand-in for Game Framework: IUIGroup, a UI group as the UI component hands it out.
namespace GameFramework.UI
{
    public interface IUIGroup
    {
    }
}
