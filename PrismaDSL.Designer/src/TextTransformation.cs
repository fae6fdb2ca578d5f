/*
 * Replaces placeholder tags in a template string with T4 text-template delimiters; for example,
 * "<Abierto> x <Cerrado>" becomes "<# x #>".
 */
using System;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    public class TextTransformation
    {
        public static string TextTransform(string text)
        {
            text = text.Replace("<ApertArr>", "<#@").
            Replace("<Abierto>", "<#").
            Replace("<Cerrado>", "#>").
            Replace("<AbiertoIg>", "<#=");

            return text;

        } 
    }
}
