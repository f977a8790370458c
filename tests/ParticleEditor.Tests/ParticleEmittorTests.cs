/*
 * Checks with xUnit that a new emittor starts from fixed defaults, and that editing nested members
 * of one emittor leaves a second one at those defaults.
 */
using Xunit;

namespace ParticleEditor
{
    public class ParticleEmittorTests
    {
        [Fact]
        public void NewEmittorHoldsItsDefaults()
        {
            ParticleEmittor emittor = new ParticleEmittor();

            // Members left out of each initializer are expected at their default of zero, so
            // rotation is expected to be zero on X and Y, with only Z ranging from 0.1 to 0.4.
            Assert.Equal(new MinMaxVector { minZ = 0.1F, maxZ = 0.4F }, emittor.myRotation);
            Assert.Equal(new MinMaxVector { minX = -15, maxX = 15, minY = -15, maxY = 15, minZ = -0.5F, maxZ = 0.5F }, emittor.myParticleVelocity);
            Assert.Equal(new vector { z = 15 }, emittor.myInstancePosition);
            Assert.Equal(new vector { x = 1, y = 1, z = 1 }, emittor.myMinColour);
            Assert.Equal(new vector { x = 1, y = 1, z = 1 }, emittor.myMaxColour);
            Assert.Equal(new vector(), emittor.myColourDelta);
            // The loop and gravity flags are compared as the string "false", not as bools.
            Assert.Equal("false", emittor.myLoop);
            Assert.Equal("false", emittor.myAffectedByGravity);
            Assert.Equal(0, emittor.myParticleMinRotation);
            Assert.Equal(0, emittor.myParticleMaxRotation);
            Assert.Equal(0, emittor.myParticleRotationDelta);
            Assert.Equal(0, emittor.myParticleMinRotationSpeed);
            Assert.Equal(0, emittor.myParticleMaxRotationSpeed);
            Assert.Equal("tmp", emittor.myEmittorName);
            Assert.Equal(10000, emittor.myParticlePerSecond);
        }

        [Fact]
        public void SettingChangesInPlaceInThatEmittorAlone()
        {
            ParticleEmittor emittor = new ParticleEmittor();
            ParticleEmittor other = new ParticleEmittor();

            emittor.myRotation.maxZ = 1.5F;
            emittor.myMinColour.x = 0.2F;

            Assert.Equal(1.5F, emittor.myRotation.maxZ);
            Assert.Equal(0.2F, emittor.myMinColour.x);
            // The second emittor still holds the defaults 0.4 and 1 that the first test expects,
            // so the edits did not reach it.
            Assert.Equal(0.4F, other.myRotation.maxZ);
            Assert.Equal(1, other.myMinColour.x);
        }
    }
}
