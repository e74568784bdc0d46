/*
 * Writes a character in layers. The base game object data comes first, followed by the character's
 * own fields: projectile texture, class name, level, and three sprites written through the sprite
 * writers. Initialize must run before Write so that the writer for the base type is available.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content.Pipeline;
using Microsoft.Xna.Framework.Content.Pipeline.Graphics;
using Microsoft.Xna.Framework.Content.Pipeline.Processors;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Compiler;

namespace ParadoxesOfCausalityProcessors
{
    [ContentTypeWriter]
    public class CharacterWriter : ContentTypeWriter<ParadoxesOfCausalityData.Character>
    {
        /// <summary>
        /// Filled in Initialize with the compiler's writer for GameObject and used in Write for the
        /// base portion.
        /// </summary>
        private GameObjectWriter gameObjectWriter = null;

        protected override void Initialize(ContentCompiler compiler)
        {
            //Have to explicitly cast for some reason
            gameObjectWriter = compiler.GetTypeWriter(typeof(ParadoxesOfCausalityData.GameObject)) as GameObjectWriter;

            base.Initialize(compiler);
        }

        protected override void Write(ContentWriter output, ParadoxesOfCausalityData.Character value)
        {
            // WriteRawObject runs GameObjectWriter's Write on this character without a type
            // header, so the asset name comes first in the stream and CharacterReader has to read
            // it before the fields that follow.
            output.WriteRawObject(value, gameObjectWriter);

            output.Write(value.ProjectileTextureName);
            output.Write(value.CharacterClassName);
            output.Write(value.Level);
            output.WriteObject(value.WalkingSprite);
            output.WriteObject(value.CombatSprite);
            output.WriteObject(value.CharacterSprite);
        }

        public override string GetRuntimeReader(TargetPlatform targetPlatform)
        {
            return typeof(ParadoxesOfCausalityData.Character.CharacterReader).AssemblyQualifiedName;
        }
    }
}
