/*
 * A serializable value type holding size, delay, animation, product and version fields, with no
 * behavior.
 */
namespace MivoTro
{
	[System.Serializable]
	public struct polSettings
	{
		public int Width;
		public int Height;
		public int CycleDelay;
		public float AnimationDelay;
		public int AnimationSpace;
		public int ProductId;
		public string VersionInfo;
	}
}
