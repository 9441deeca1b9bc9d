// Stand-in for the CAD host's API: plain holders of the members PickAndPlace uses.
namespace NXOpen;

public abstract class BehaviorDef
{
    public abstract void Define(IDefinitionContext access);
    public abstract void Start(IRuntimeContext context);
    public abstract void Stop(IRuntimeContext context);
    public abstract void Step(IRuntimeContext context, double dt);
    public abstract void Refresh(IRuntimeContext context);
    public abstract void Repaint();
}

public interface IDefinitionContext { void Connect<T>(string name, ref T value); }

public interface IRuntimeContext { }

public class RigidBody { public string Name; }

public class ShapeBody { public RigidBody Owner; public RigidBody GetOwner() => Owner; }

public class CollisionSensor { public bool Triggered; public object[] Intersects = { }; }

public class FixedJoint { public RigidBody Attach; public bool Active; }

public class MCDSignal { public bool BoolValue; }
