/*
 * Declares a component with no fields or methods, so attaching it adds no behaviour.
 */
using UnityEngine;

public class StartLoadingPage : MonoBehaviour 
{
}
