/*
 * Abstract base for panels; subclasses supply setup, teardown and update steps.
 */
using EZGUI.Common;
namespace EZGUI.Common
{
	public abstract class EZUIPanelBase
	{
		public bool isRemove=false;
		protected abstract void InitInfo();
		public abstract void Destroy();
		public abstract void Update();
	}
}
