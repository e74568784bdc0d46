/*
 * Declares an empty, abstract string-to-string content processor with a display name for the
 * content pipeline. Because it is abstract and adds no members, it does no processing itself.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content.Pipeline;
using Microsoft.Xna.Framework.Content.Pipeline.Graphics;
using Microsoft.Xna.Framework.Content.Pipeline.Processors;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Compiler;

namespace ParadoxesOfCausalityProcessors
{
    [ContentProcessor(DisplayName = "ParadoxesOfCausalityProcessors.ContentProcessor1")]
    public abstract class ParadoxesOfCausalityWriter : ContentProcessor<string, string>
    {
    }

}
