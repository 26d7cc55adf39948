// Stand-in for DOTween: DOSetter<T>, the setter a tween writes its value through.
namespace DG.Tweening.Core
{
    public delegate void DOSetter<T>(T pNewValue);
}
