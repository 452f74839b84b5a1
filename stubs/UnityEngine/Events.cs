// Stand-in for the Unity engine: the delegate by which the host hears of a scene load request.
namespace UnityEngine.Events
{
    public delegate void UnityAction<T0>(T0 arg0);
}
