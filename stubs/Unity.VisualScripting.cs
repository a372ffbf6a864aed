// Stand-in for Unity's Visual Scripting package: the game names the namespace and uses none of it.
namespace Unity.VisualScripting
{
}
