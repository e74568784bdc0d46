/*
 * Writes one animation as its name, first and last frame, interval and loop flag, which
 * AnimationReader reads back in that same order.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content.Pipeline;
using Microsoft.Xna.Framework.Content.Pipeline.Graphics;
using Microsoft.Xna.Framework.Content.Pipeline.Processors;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Compiler;

namespace ParadoxesOfCausalityProcessors
{
    [ContentTypeWriter]
    public class AnimationWriter : ContentTypeWriter<ParadoxesOfCausalityData.Animation>
    {
        protected override void Write(ContentWriter output, ParadoxesOfCausalityData.Animation value)
        {
            // A null name is written as an empty string, so the stream always holds a string in
            // this slot and the fields after it keep their positions.
            output.Write(string.IsNullOrEmpty(value.Name) ? string.Empty : value.Name);
            output.Write(value.StartingFrame);
            output.Write(value.EndingFrame);
            output.Write(value.Interval);
            output.Write(value.IsLoop);
        }

        public override string GetRuntimeReader(TargetPlatform targetPlatform)
        {
            return typeof(ParadoxesOfCausalityData.Animation.AnimationReader).AssemblyQualifiedName;
        }
    }
}
