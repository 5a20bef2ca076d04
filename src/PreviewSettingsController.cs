/*
 * Combines int listeners into EnumFieldChanged, which stays null until one is added.
 */
using System;
using UnityEngine;

public class PreviewSettingsController : MonoBehaviour
{
    public Action<int> EnumFieldChanged;

    public void AddEnumFieldListener(Action<int> listener)
    {
        EnumFieldChanged += listener;
    }
}
