/*
 * A script type with no members of its own.
 */
using UnityEngine;

namespace EFT.UI;

public class UIElement : MonoBehaviour
{
}
