using System;
using UnityEngine;

namespace EFT;

public class MineDirectional : MonoBehaviour
{
	/// <summary>
	/// Read only by the ballistics engine.
	/// </summary>
	[Serializable]
	public class MineSettings
	{
	}
}
