using stages.vo;
using UnityEngine;
using chat.model;
using headup.consts;
using XGame;
using XGame.Consts;
using XGame.Graphic;
using utils;

namespace compose.model
{
    /// <summary>
    /// Has no members.
    /// </summary>
    public class ComposeModel
    {
    }
}
