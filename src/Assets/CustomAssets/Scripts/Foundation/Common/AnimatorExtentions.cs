/*
 * Reports whether an Animator declares a parameter with the given name, by a linear,
 * case-sensitive scan of its parameter list; an Animator with no parameters yields false.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
    public static class AnimatorExtentions
    {
        public static bool HasParameter(this Animator anim, string parameterName)
        {
            var parameters = anim.parameters;
            for (int i = 0; i < parameters.Length; i++)
            {
                if (parameters[i].name == parameterName)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
