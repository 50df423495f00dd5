// Stand-in for the phone's image-picker plug-in: Open shows the gallery; the host's `pick <file>` hands back that picture (Complete).
using System;
using System.IO;
using UnityEngine;

public static class ImagePicker
{
	public static event Action<Texture2D> OnPicked;
	public static event Action<string> OnError;
	public static event Action OnCancel;
	public static bool IsOpen { get; private set; }

	public static void Open() { IsOpen = true; Engine.Record("image picker: open"); }

	// The player chose a file ("" = cancelled): its picture, decoded, goes to OnPicked, else OnError. False if the picker is not open.
	public static bool Complete(string file)
	{
		if (!IsOpen) return false;
		IsOpen = false;
		if (file == "") { OnCancel?.Invoke(); return true; }
		Texture2D picture = new Texture2D(2, 2) { name = Path.GetFileNameWithoutExtension(file) };
		if (File.Exists(file) && picture.LoadImage(File.ReadAllBytes(file))) OnPicked?.Invoke(picture);
		else OnError?.Invoke("cannot read " + file);
		return true;
	}

	// A fresh start (a new session): closed, nobody listening.
	public static void Reset() { IsOpen = false; OnPicked = null; OnError = null; OnCancel = null; }
}
