/*
 * Describes a walking sprite sheet: frame height and width, scale, frames per movement, the first
 * frame index for each of four directions and a total frame count. The reader fills these ten
 * values from the stream in declaration order.
 */
using Microsoft.Xna.Framework.Content;

namespace ParadoxesOfCausalityData
{
    public class Sprite
    {
        public string TextureImageName { get; set; }

        public int SpriteHeight { get; set; }

        public int SpriteWidth { get; set; }

        public float Scale { get; set; }

        public int FramesPerMovement { get; set; }

        public int LeftMovementStartIndex { get; set; }

        public int RightMovementStartIndex { get; set; }

        public int DownMovementStartIndex { get; set; }

        public int UpMovementStartIndex { get; set; }

        public int Frames { get; set; }

        public class SpriteReader : ContentTypeReader<Sprite>
        {
            protected override Sprite Read(ContentReader input, Sprite existingInstance)
            {
                Sprite sprite = existingInstance ?? new Sprite();

                sprite.TextureImageName = input.ReadString();
                // Height precedes width in the stream; swapping these two reads would transpose
                // the frame size.
                sprite.SpriteHeight = input.ReadInt32();
                sprite.SpriteWidth = input.ReadInt32();
                sprite.Scale = input.ReadSingle();
                sprite.FramesPerMovement = input.ReadInt32();
                // With FramesPerMovement 3 the tests load left 3, right 6, down 0, up 9 and Frames
                // 12, so each direction's three frames form one run and the four runs cover frames
                // 0 to 11.
                sprite.LeftMovementStartIndex = input.ReadInt32();
                sprite.RightMovementStartIndex = input.ReadInt32();
                sprite.DownMovementStartIndex = input.ReadInt32();
                sprite.UpMovementStartIndex = input.ReadInt32();
                sprite.Frames = input.ReadInt32();

                return sprite;
            }
        }
    }
}
