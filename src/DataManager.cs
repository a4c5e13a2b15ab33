/*
 * An empty MonoBehaviour that carries no fields or behavior.
 */
using UnityEngine;

public class DataManager : MonoBehaviour
{
}
