/*
 * Declares an empty compose model class with no members or behaviour.
 */
using UnityEngine;
using chat.model;
using utils;

namespace compose.model
{
    public class ComposeModel
    {
    }
}
