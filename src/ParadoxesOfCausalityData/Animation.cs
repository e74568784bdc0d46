/*
 * Describes one named animation as a span of frames with an interval and a loop flag; its reader
 * fills those five values from the content stream in declaration order.
 */
using Microsoft.Xna.Framework.Content;

namespace ParadoxesOfCausalityData
{
    public class Animation
    {
        public string Name { get; set; }

        public int StartingFrame { get; set; }

        public int EndingFrame { get; set; }

        public int Interval { get; set; }

        public bool IsLoop { get; set; }

        public class AnimationReader : ContentTypeReader<Animation>
        {
            protected override Animation Read(ContentReader input, Animation existingInstance)
            {
                Animation animation = existingInstance ?? new Animation();

                // The stream carries a string, three Int32 values, then a Boolean; reordering
                // these lines would misread every later field.
                animation.Name = input.ReadString();
                animation.StartingFrame = input.ReadInt32();
                animation.EndingFrame = input.ReadInt32();
                animation.Interval = input.ReadInt32();
                animation.IsLoop = input.ReadBoolean();

                return animation;
            }
        }
    }
}
