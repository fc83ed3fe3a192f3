/*
 * Spins the attached object one degree per frame around its local Y axis.
 */
using UnityEngine;

namespace RenveLor.Effects
{
    public class Rotate : MonoBehaviour
    {
        void Update()
        {
            transform.Rotate(Vector3.up);
        }
    }
}
