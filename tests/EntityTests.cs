/*
 * Drives the Lua scripts of the Entity folder through Call and checks both the values they return
 * and the engine state they leave, such as transform parents and positions. Program.Frame advances
 * the framework by one frame, so updates and path following show only after the frames each test
 * runs. EffectTests hands freshly made components to the Effects scripts and compares the values
 * Lua reads back.
 */
using UnityEngine;
using UnityGameFramework.Runtime;
using Xunit;

// Entities shown from Lua with LuaEntityLogic and a module table, updated by the start's frames.
public class EntityTests : StartedTest
{
    public EntityTests() : base("Entity")
    {
    }

    static Transform TransformOf(int entityId)
    {
        // Reads the transform from the framework's EntityComponent, so parent and position checks
        // look at engine state rather than at Lua's answers.
        return GameEntry.GetComponent<EntityComponent>().GetEntity(entityId).transform;
    }

    [Fact]
    public void ShownEntitiesRunTheirModulesAndAreFound()
    {
        Assert.Equal(new object[] { 1.0, 3.0, true, true, false, true, 2.0, "FishA", true }, Call("ShowFish"));
        Assert.Equal("A.OnInit A.OnShow B.OnInit B.OnShow C.OnInit C.OnShow", Call("Calls")[0]);
        // Updates run only through Program.Frame, so after exactly these two frames both counts
        // read 2; adding a frame would change the expectation.
        Program.Frame();
        Program.Frame();
        Assert.Equal(new object[] { 2.0, 2.0 }, Call("Updates"));
    }

    [Fact]
    public void AttachedEntitiesAreParentAndChild()
    {
        Call("ShowFish");
        Assert.Equal(new object[] { true, 1.0, true }, Call("Attach"));
        Assert.Same(TransformOf(1), TransformOf(2).parent);
        Assert.Equal(new object[] { true, 0.0 }, Call("Detach"));
        Assert.NotSame(TransformOf(1), TransformOf(2).parent);
        Assert.EndsWith("B.OnAttachTo(A) A.OnAttached(B) B.OnDetachFrom(A) A.OnDetached(B)", (string)Call("Calls")[0]);
    }

    [Fact]
    public void AHiddenEntityRunsItsHideAndIsGoneWithItsChildren()
    {
        Call("ShowFish");
        Assert.Equal(new object[] { false, true, 1.0, false }, Call("Hide"));
        Assert.EndsWith("B.OnHide(bye) A.OnHide(bye)", (string)Call("Calls")[0]);
    }

    [Fact]
    public void AFishFollowsItsPathAndFinishesOnce()
    {
        Call("ShowFish");
        Assert.Equal(true, Call("SwimA")[0]);
        // After 29 frames the fish is still short of (5, 5, 0). The 30th frame puts it exactly
        // there, and Swum reports the finish count 1 only after the 31st.
        for (int i = 0; i < 29; i++)
        {
            Program.Frame();
        }
        Assert.Equal(new object[] { 0.0, "1" }, Call("Swum"));
        Assert.NotEqual(new Vector3(5f, 5f, 0f), TransformOf(1).position);
        Program.Frame();
        Assert.Equal(new Vector3(5f, 5f, 0f), TransformOf(1).position);
        Program.Frame();
        Assert.Equal(new object[] { 1.0, "1" }, Call("Swum"));
    }

    [Fact]
    public void AnUnknownGroupOrEntityIdFails()
    {
        Call("ShowFish");
        object[] r = Call("Failures");
        // Contains rather than Equal leaves room for any text Lua adds around the framework's
        // message.
        Assert.Contains("Entity group 'NoGroup' is not exist.", (string)r[0]);
        Assert.Contains("Can not find entity '42'.", (string)r[1]);
    }
}

// FogOfWar, TargetParticle and UIParticleComponent instances handed to Lua, as the scene would.
public class EffectTests : StartedTest
{
    public EffectTests() : base("Effects")
    {
    }

    static T Make<T>() where T : Component
    {
        // Each call makes a new GameObject named after the component type, so no test shares
        // component state with another.
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }

    [Fact]
    public void FogOfWarSettingsReadBack()
    {
        Assert.Equal(new object[] { true, 0.25, 0.5, 0.75, 1.0, "Player", 2.0, 1.5, 3.0, 64.0, 32.0, 0.5, 0.25, 0.125, 1.0, 2.0, 3.0 },
            Call("Fog", Make<FogOfWar>(), new Material()));
    }

    [Fact]
    public void TargetParticleTakesItsTarget()
    {
        Assert.Equal(new object[] { 4.0, 5.0, 6.0, 0.5, 2.0, 8.0 }, Call("Particle", Make<TargetParticle>()));
    }

    [Fact]
    public void UIParticlePlaysTheParticleItWasGiven()
    {
        GameObject particle = new GameObject("Particle");
        particle.SetActive(false);
        Assert.Equal(true, Call("UIParticle", Make<UIParticleComponent>(), particle)[0]);
        // particle was deactivated above, so activeSelf here shows that UIParticle switched it on.
        Assert.True(particle.activeSelf);
    }
}
