/*
 * Grips a part while a signal is on and lets it go when the signal is off, by pointing a fixed
 * joint at the part the sensor touches. Define binds the sensor, joint and signal fields, Step
 * runs the grip logic, and the other overrides do nothing.
 */
using NXOpen;

public class PickAndPlace : NXOpen.BehaviorDef
{
    /** sensor */
    NXOpen.CollisionSensor Sensor = null;

    /** fixed joint */
    NXOpen.FixedJoint FixedJoint = null;

    /** gripper open/close */
    NXOpen.MCDSignal GripSignal = null;
    public override void Define(NXOpen.IDefinitionContext access)
    {
        // The three Connect calls fill the fields that Step later reads.
        access.Connect("Select Sensor", ref Sensor);
        access.Connect("Select Fixed Joint", ref FixedJoint);
        access.Connect("Select Gripper Signal", ref GripSignal);
    }

    public override void Start(NXOpen.IRuntimeContext context)
    {
    }

    public override void Stop(NXOpen.IRuntimeContext context)
    {
    }

    public override void Step(NXOpen.IRuntimeContext context, double dt)
    {
        // Attach is set once while the signal stays on, so the joint keeps the part it took first.
        if (GripSignal.BoolValue)
        {
            if (Sensor.Triggered && FixedJoint.Attach == null)
            {
                // attach
                try
                {
                    // If Intersects is empty or its first item is not a ShapeBody, the exception
                    // is swallowed and the next step tries again.
                    FixedJoint.Attach = ((NXOpen.ShapeBody)Sensor.Intersects[0]).GetOwner();
                    FixedJoint.Active = true;
                }
                catch (System.Exception)
                {
                }
            }
        }
        else
        {
            // detach
            FixedJoint.Attach = null;
            // This runs on every step while the signal is off, so the joint stays empty until the
            // signal turns on again.
            FixedJoint.Active = false;
        }
    }

    public override void Refresh(NXOpen.IRuntimeContext context)
    {
    }

    public override void Repaint()
    {
    }
}
