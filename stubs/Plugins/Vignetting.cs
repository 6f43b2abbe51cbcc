// Stands in for the Standard Assets image effect Vignetting (darkened screen corners on a camera). Nothing is rendered headless; only its enabled switch is used.
using UnityEngine;

public class Vignetting : MonoBehaviour
{
}
