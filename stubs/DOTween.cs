/*
 * Stand-in for the DOTween tweening library (DG.Tweening). Three scripts import the namespace and
 * call nothing in it; this empty class lets the namespace resolve.
 */
namespace DG.Tweening
{
    public static class DOTween { }
}
