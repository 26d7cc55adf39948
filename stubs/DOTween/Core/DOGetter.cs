// Stand-in for DOTween: DOGetter<T>, the getter a tween reads its value through.
namespace DG.Tweening.Core
{
    public delegate T DOGetter<T>();
}
