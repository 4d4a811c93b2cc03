/*
 * Declares the callback signature taking a ucPositions control.
 */
namespace Creator.view {
	public delegate void dUICheckOn(ucPositions uc);
}
