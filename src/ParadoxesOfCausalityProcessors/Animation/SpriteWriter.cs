/*
 * Writes a sprite sheet description as a flat run of primitive values: image name, frame height
 * and width, scale, frames per movement, a start frame index for each direction, and then the
 * frame data. Nothing in the stream labels the values, so SpriteReader must read them in exactly
 * this order.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content.Pipeline;
using Microsoft.Xna.Framework.Content.Pipeline.Graphics;
using Microsoft.Xna.Framework.Content.Pipeline.Processors;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Compiler;

namespace ParadoxesOfCausalityProcessors.Animation
{
    [ContentTypeWriter]
    public class SpriteWriter : ContentTypeWriter<ParadoxesOfCausalityData.Sprite>
    {
        protected override void Write(ContentWriter output, ParadoxesOfCausalityData.Sprite value)
        {
            output.Write(value.TextureImageName);
            output.Write(value.SpriteHeight);
            output.Write(value.SpriteWidth);
            output.Write(value.Scale);
            output.Write(value.FramesPerMovement);
            // The directions go out as left, right, down, up, so swapping two of these lines
            // without changing the reader would silently swap directions at runtime.
            output.Write(value.LeftMovementStartIndex);
            output.Write(value.RightMovementStartIndex);
            output.Write(value.DownMovementStartIndex);
            output.Write(value.UpMovementStartIndex);
            output.Write(value.Frames);
        }

        public override string GetRuntimeReader(TargetPlatform targetPlatform)
        {
            return typeof(ParadoxesOfCausalityData.Sprite.SpriteReader).AssemblyQualifiedName;
        }
    }
}
