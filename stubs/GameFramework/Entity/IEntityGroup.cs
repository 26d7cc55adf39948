// Stand-in for Game Framework: IEntityGroup, an entity group as the entity component hands it out.
namespace GameFramework.Entity
{
    public interface IEntityGroup
    {
    }
}
