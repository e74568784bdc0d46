/*
 * Holds a combat sprite sheet description and reads it from compiled content: texture name, frame
 * size, frames per row, source offset and the list of animations, in that order.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace ParadoxesOfCausalityData
{
    public class AnimatingSprite
    {
        public string TextureName { get; set; }

        public Point FrameDimensions { get; set; }

        public int FramesPerRow { get; set; }

        public Vector2 SourceOffset { get; set; }

        public List<Animation> Animations { get; set; }

        /// <summary>
        /// Each read consumes the next values in the stream, so the order of these calls must
        /// follow the order the values were written in.
        /// </summary>
        public class AnimatingSpriteReader : ContentTypeReader<AnimatingSprite>
        {
            protected override AnimatingSprite Read(ContentReader input, AnimatingSprite existingInstance)
            {
                // Reusing existingInstance lets the pipeline fill an object it already has;
                // otherwise a new one is made.
                AnimatingSprite animatingSprite = existingInstance ?? new AnimatingSprite();

                animatingSprite.TextureName = input.ReadString();
                animatingSprite.FrameDimensions = input.ReadObject<Point>();
                animatingSprite.FramesPerRow = input.ReadInt32();
                animatingSprite.SourceOffset = input.ReadObject<Vector2>();
                // ReadObject resolves the list reader, which runs AnimationReader for each
                // element.
                animatingSprite.Animations = input.ReadObject<List<Animation>>();

                return animatingSprite;
            }
        }
    }
}
