/*
 * Static string codes for item-not-enough, item-not-exist and invalid-number errors.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.ClientSync
{
    public class ErrorCode
    {
        public static string ItemNotEnough = "Item_not_enough";
        public static string ItemNotExist = "Item_not_exist";
        public static string NumberInvalid = "Number_invalid";
    }
}
