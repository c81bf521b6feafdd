/*
 * MonoBehaviour whose constructor, Start and Update all do nothing.
 */
using System.Net.Sockets;
using UnityEngine;

public class testMod : MonoBehaviour
{
    public testMod() { }

    void Start() { }

    void Update() { }
}
