/*
 * Asks the phone's camera or gallery for a picture and turns the answer into a callback. Init
 * makes a child object named Webcam that holds this component. The plugin is given that name and
 * MessageArrive, and its later answer is split at the first '|' into a result and a detail.
 */
using System;
using PhoneDevice;
using UnityEngine;

/// <summary>
/// 拍照或从相册选图：设备的回复以 "结果|图片路径或原因" 的消息到达 MessageArrive
/// </summary>
public class Webcam : MonoBehaviour
{
    private Action<string, string> callback;

    public static Webcam Init(Transform parent, Action<string, string> callback)
    {
        GameObject go = new GameObject("Webcam");
        go.transform.SetParent(parent);
        Webcam webcam = go.AddComponent<Webcam>();
        webcam.callback = callback;
        return webcam;
    }

    public void SetCallback(Action<string, string> callback)
    {
        this.callback = callback;
    }

    public void TakePhoto()
    {
        CameraGallery.TakePhoto(this.gameObject.name, "MessageArrive");
    }

    public void OpenPhotoGallery()
    {
        CameraGallery.OpenGallery(this.gameObject.name, "MessageArrive");
    }

    public void MessageArrive(string message)
    {
        if (this.callback == null)
        {
            return;
        }
        // For example, "success|/p/a.png" gives ("success", "/p/a.png"), "a|b|c" gives ("a",
        // "b|c"), and null or a message with no '|' gives ("fail", message).
        int split = message == null ? -1 : message.IndexOf('|');
        if (split < 0)
        {
            this.callback("fail", message);
            return;
        }
        this.callback(message.Substring(0, split), message.Substring(split + 1));
    }
}
