/*
 * Writes a game object, which is just its asset name. CharacterWriter reuses this writer through
 * WriteRawObject, so the asset name comes first in every character, enemy and player stream.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content.Pipeline;
using Microsoft.Xna.Framework.Content.Pipeline.Graphics;
using Microsoft.Xna.Framework.Content.Pipeline.Processors;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Compiler;

namespace ParadoxesOfCausalityProcessors
{
    [ContentTypeWriter]
    public class GameObjectWriter : ContentTypeWriter<ParadoxesOfCausalityData.GameObject>
    {
        protected override void Write(ContentWriter output, ParadoxesOfCausalityData.GameObject value)
        {
            output.Write(value.AssetName);
        }

        public override string GetRuntimeReader(TargetPlatform targetPlatform)
        {
            return typeof(ParadoxesOfCausalityData.GameObject.GameObjectReader).AssemblyQualifiedName;
        }
    }
}
