/*
 * Builds two emittors, edits the name, a rotation bound, a colour component and the rate on one,
 * then prints both so the second line shows the defaults beside the edited values.
 */
using System;

namespace ParticleEditor
{
    internal static class Program
    {
        private static void Main()
        {
            ParticleEmittor changed = new ParticleEmittor();
            ParticleEmittor untouched = new ParticleEmittor();

            changed.myEmittorName = "sparks";
            changed.myRotation.maxZ = 1.5F;
            changed.myMinColour.x = 0.2F;
            changed.myParticlePerSecond = 500;

            Print(changed);
            Print(untouched);
        }

        private static void Print(ParticleEmittor emittor)
        {
            // Only the name, the rotation Z range, the minimum colour and the rate are printed;
            // other fields are not shown.
            Console.WriteLine("{0}: rotation Z {1} to {2}, min colour ({3}, {4}, {5}), {6} particles per second",
                emittor.myEmittorName, emittor.myRotation.minZ, emittor.myRotation.maxZ,
                emittor.myMinColour.x, emittor.myMinColour.y, emittor.myMinColour.z, emittor.myParticlePerSecond);
        }
    }
}
