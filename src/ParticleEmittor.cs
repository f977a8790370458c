/*
 * Holds the settings of one particle emitter as plain public fields: per-axis min/max bounds,
 * per-step deltas, particle size, alpha, rotation and timing values, and asset paths. Field
 * initializers first give every vector and bound all zeros. The constructor body then overwrites
 * several of them with nonzero defaults. No code here reads or checks the values, so nothing keeps
 * a min at or below its max.
 */
namespace ParticleEditor
{
    internal struct vector
    {
        public float x;
        public float y;
        public float z;
    }

    /// <summary>
    /// Six separate bounds, a min and a max for each axis. Nothing ties a min to its max or orders
    /// them.
    /// </summary>
    internal struct MinMaxVector
    {
        public float minX;
        public float maxX;
        public float minY;
        public float maxY;
        public float minZ;
        public float maxZ;
    }

    internal class ParticleEmittor
    {
        /// <summary>
        /// Assigning each member of the struct-typed fields one at a time changes the stored value
        /// in place. This works only because they are fields; a property would hand back a copy,
        /// and the assignment would not compile.
        /// </summary>
        public ParticleEmittor()
        {
            myRotation.minX = 0;
            myRotation.minY = 0;
            myRotation.minZ = 0.1F;
            myRotation.maxX = 0;
            myRotation.maxY = 0;
            myRotation.maxZ = 0.4F;

            myRotationDelta.x = 0;
            myRotationDelta.y = 0;
            myRotationDelta.z = 0;

            myVelocity.minX = 0;
            myVelocity.minY = 0;
            myVelocity.minZ = 0;
            myVelocity.maxX = 0;
            myVelocity.maxY = 0;
            myVelocity.maxZ = 0;

            myVelocityDelta.x = 0;
            myVelocityDelta.y = 0;
            myVelocityDelta.z = 0;

            myExtents.x = 0;
            myExtents.y = 0;
            myExtents.z = 0;

            // The default particle velocity bounds span -15 to 15 on x and y, but only -0.5 to 0.5
            // on z.
            myParticleVelocity.minX = -15;
            myParticleVelocity.minY = -15;
            myParticleVelocity.minZ = -0.5F;
            myParticleVelocity.maxX = 15;
            myParticleVelocity.maxY = 15;
            myParticleVelocity.maxZ = 0.5F;

            myInstancePosition.x = 0;
            myInstancePosition.y = 0;
            myInstancePosition.z = 15;

            myMinColour.x = 1;
            myMinColour.y = 1;
            myMinColour.z = 1;
            myMaxColour.x = 1;
            myMaxColour.y = 1;
            myMaxColour.z = 1;
            myColourDelta.x = 0;
            myColourDelta.y = 0;
            myColourDelta.z = 0;
        }

        public string myEmittorName = "tmp";

        public MinMaxVector myRotation = new MinMaxVector();
        public vector myRotationDelta = new vector();
        public MinMaxVector myVelocity = new MinMaxVector();
        public vector myVelocityDelta = new vector();
        public vector myExtents = new vector();
        public vector myInstancePosition = new vector();
        public int myParticlePerSecond = 10000;
        public int myParticlePerSecondDelta = 10;

        public float myLifeTime = 0.1F;

        public string myTexturePath = "data/Particles/template.dds";
        public string myEffectPath = "data/Shaders/Particles/Particle_Shader.fx";
        /// <summary>
        /// Both flags are stored as text that defaults to "false", not as bool.
        /// </summary>
        public string myLoop = "false";
        public string myAffectedByGravity = "false";

        public MinMaxVector myParticleVelocity = new MinMaxVector();
        public float myParticleLifeTime = 0.5F;
        public float myParticleMinStartSize = 0.2F;
        public float myParticleMaxStartSize = 0.5F;
        public float myParticleSizeDelta = 0.02F;
        public float myParticleStartAlpha = 1;
        public float myParticleAlphaDelta = 0.02F;
        /// <summary>
        /// Rotation fields without an initializer start at 0 by the language default.
        /// </summary>
        public float myParticleMinRotation;
        public float myParticleMaxRotation;
        public float myParticleRotationDelta;
        public float myParticleMinRotationSpeed;
        public float myParticleMaxRotationSpeed;
        public int myParticleRotationState;
        public bool myParticleRotateToDir = false;
        public string myOriginalFile = string.Empty;
        public string myPreviousLoadedName = string.Empty;

        // COLOURS
        public vector myMaxColour = new vector();
        /// <summary>
        /// The constructor sets both the min and max colour to 1 on every channel, so the default
        /// colour range holds a single value.
        /// </summary>
        public vector myMinColour = new vector();
        public vector myColourDelta = new vector();
    }
}
