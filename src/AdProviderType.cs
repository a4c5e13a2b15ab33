/*
 * Lists three ad providers; Flurry is zero, in declaration order.
 */
using UnityEngine;

public enum AdProviderType
{
    Flurry,
    Unity,
    AdColony

}
