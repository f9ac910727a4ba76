namespace MivoTro
{
	/// <summary>
	/// Product ids as _PRODUCT_ID holds them.
	/// </summary>
	public static class Product
	{
		// The 150LK_cb product, which pins a scrolling label to the whole display width.
		public const int ELDEVEX = 2;
	}
}
