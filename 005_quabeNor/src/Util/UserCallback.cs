/*
 * Delegate type for callbacks that take a single string argument.
 */
namespace quabeNor.Util
{
    delegate void UserCallBack(string data);
}
