/*
 * Hands out a script object through NewScript.
 */
using MileNia.Logic.Engine.Tasking.ScriptElements;

internal interface IScriptFactory
{
    IScript NewScript();
}
