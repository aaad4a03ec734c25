namespace DemoHeadlessRenderer_VB.Net.My
{
    // The Visual Basic "My" forms idiom: one default instance per form, made when first asked for.
    internal static class MyProject
    {
        internal static class Forms
        {
            static DemoHeadlessRenderer_VB.Net.HeadlessRendererDemo headlessRendererDemo;

            internal static DemoHeadlessRenderer_VB.Net.HeadlessRendererDemo HeadlessRendererDemo
            {
                get
                {
                    if (headlessRendererDemo == null || headlessRendererDemo.IsDisposed)
                        headlessRendererDemo = new DemoHeadlessRenderer_VB.Net.HeadlessRendererDemo();
                    return headlessRendererDemo;
                }
            }
        }
    }
}
