using System.Windows.Forms;

namespace Examples
{
    /// <summary>
    /// A small form whose texts come from its own ResourcesForm.resx through
    /// PririDex.dotNetProtector.ComponentResourceManager.
    /// </summary>
    public class ResourcesForm : Form
    {
        public readonly Label label1 = new Label();

        public ResourcesForm()
        {
            var resources = new PririDex.dotNetProtector.ComponentResourceManager(typeof(ResourcesForm));
            label1.AutoSize = true;
            resources.ApplyResources(label1, "label1");
            resources.ApplyResources(this, "$this");
            Controls.Add(label1);
        }
    }
}
