// Stand-in for Game Framework: the GameFrameworkAction delegates, in the arities used.
namespace GameFramework
{
    public delegate void GameFrameworkAction<T1>(T1 arg1);

    public delegate void GameFrameworkAction<T1, T2>(T1 arg1, T2 arg2);

    public delegate void GameFrameworkAction<T1, T2, T3>(T1 arg1, T2 arg2, T3 arg3);
}
