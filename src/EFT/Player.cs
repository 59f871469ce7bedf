/*
 * A player script holding a numeric id and a profile id.
 */
using UnityEngine;

namespace EFT;

public class Player : MonoBehaviour
{
	public int Id { get; set; }

	public string ProfileId { get; set; }
}
