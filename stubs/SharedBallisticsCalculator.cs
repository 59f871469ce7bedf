// Stand-in for the game's ballistics engine: computes no physics, keeps each explosion it is asked for.
using System.Collections.Generic;
using EFT.HealthSystem;
using UnityEngine;

namespace EFT
{
	public interface ISharedBallisticsCalculator
	{
		void Explode(Vector3 position, MineDirectional.MineSettings settings, EDamageType damageType);
	}

	public class SharedBallisticsCalculator : ISharedBallisticsCalculator
	{
		public readonly List<(Vector3 Position, MineDirectional.MineSettings Settings, EDamageType DamageType)> Explosions = new List<(Vector3, MineDirectional.MineSettings, EDamageType)>();

		public void Explode(Vector3 position, MineDirectional.MineSettings settings, EDamageType damageType)
		{
			this.Explosions.Add((position, settings, damageType));
		}
	}
}
