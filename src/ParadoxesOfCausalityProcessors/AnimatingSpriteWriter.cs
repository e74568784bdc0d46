/*
 * Serializes an animating sprite into compiled content. The texture name and frames per row are
 * written as primitives, while frame dimensions, source offset and the animation collection go
 * through WriteObject, so each is handled by the writer registered for its type.
 * AnimatingSpriteReader must read these five values in this order.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content.Pipeline;
using Microsoft.Xna.Framework.Content.Pipeline.Graphics;
using Microsoft.Xna.Framework.Content.Pipeline.Processors;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Compiler;


namespace ParadoxesOfCausalityProcessors
{
    [ContentTypeWriter]
    public class AnimatingSpriteWriter : ContentTypeWriter<ParadoxesOfCausalityData.AnimatingSprite>
    {
        protected override void Write(ContentWriter output, ParadoxesOfCausalityData.AnimatingSprite value)
        {
            output.Write(value.TextureName);
            output.WriteObject(value.FrameDimensions);
            output.Write(value.FramesPerRow);
            output.WriteObject(value.SourceOffset);
            output.WriteObject(value.Animations);
        }

        public override string GetRuntimeReader(TargetPlatform targetPlatform)
        {
            return typeof(ParadoxesOfCausalityData.AnimatingSprite.AnimatingSpriteReader).AssemblyQualifiedName;
        }
    }
}
