/*
 * Base type carrying only an asset name; Character's reader runs this reader first on the same
 * instance, so AssetName is the first value in every character asset.
 */
using Microsoft.Xna.Framework.Content;

namespace ParadoxesOfCausalityData
{
    public class GameObject
    {
        public string AssetName { get; set; }

        public class GameObjectReader : ContentTypeReader<GameObject>
        {
            protected override GameObject Read(ContentReader input, GameObject existingInstance)
            {
                GameObject gameObject = existingInstance ?? new GameObject();

                gameObject.AssetName = input.ReadString();

                return gameObject;
            }
        }
    }
}
