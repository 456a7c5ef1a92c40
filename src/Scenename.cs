/*
 * Keeps its GameObject alive across scene loads once Start runs.
 */
using UnityEngine;

public class Scenename : MonoBehaviour
{
    public Scenename()
    {
    }

    private void Start()
    {
        DontDestroyOnLoad(gameObject);
    }

    private void Update()
    {
    }
}
