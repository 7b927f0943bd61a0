// Stand-in for the DjRipInterop namespaces that files import and take nothing from.
namespace DjRipInterop.Callbacks { }
namespace DjRipInterop.FrameWork { }
namespace DjRipInterop.FrameWork.Enums { }
namespace DjRipInterop.FrameWork.EventsArgs { }
