// Plays the CAD host: hands in the selections, then one Step per input line.
using System;
using System.IO;
using System.Linq;
using NXOpen;

public class Host : IDefinitionContext, IRuntimeContext
{
    readonly CollisionSensor sensor = new();
    readonly FixedJoint joint = new();
    readonly MCDSignal signal = new();

    /// <summary>
    /// Hands back the host's own sensor, joint or signal for the three known selection names, so
    /// later input lines act on what the behavior connected to; any other name yields null.
    /// </summary>
    public void Connect<T>(string name, ref T value) =>
        value = (T)(name switch { "Select Sensor" => (object)sensor, "Select Fixed Joint" => joint, "Select Gripper Signal" => signal, _ => null });

    public static void Run(TextReader input, TextWriter output)
    {
        var host = new Host();
        var behavior = new PickAndPlace();
        behavior.Define(host);
        behavior.Start(host);
        // Each line reads "signal triggered part...", where only "1" counts as true; for example
        // "1 1 Box Cup" sets the signal and trigger and lists shape bodies owned by bodies named
        // Box and Cup. A line with fewer than two fields throws at fields[1].
        for (string line; (line = input.ReadLine()) != null;)
        {
            var fields = line.Split(' ');
            host.signal.BoolValue = fields[0] == "1";
            host.sensor.Triggered = fields[1] == "1";
            host.sensor.Intersects = fields.Skip(2).Select(part => new ShapeBody { Owner = new RigidBody { Name = part } }).ToArray();
            behavior.Step(host, 0.01);
            // Prints one line per step, showing the attached body name or "-" when none is
            // attached, then the joint's active flag.
            output.WriteLine($"{host.joint.Attach?.Name ?? "-"} {host.joint.Active}");
        }
        behavior.Stop(host);
    }

    static void Main() => Run(Console.In, Console.Out);
}
