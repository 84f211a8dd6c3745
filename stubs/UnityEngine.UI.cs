// Stand-in for Unity's UI components (UnityEngine.UI): the members that GameController uses, and
// the dropdown's options and selection, through which a host picks a year.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Toggle
    {
        public bool isOn;
    }

    public class InputField
    {
        public string text = "";
    }

    public class Text
    {
        public string text = "";
    }

    public class RawImage
    {
        public Texture texture;
    }

    public class Dropdown
    {
        public class OptionData
        {
            public string text;
        }

        public List<OptionData> options = new List<OptionData>();
        public Text captionText = new Text();
        int selected;

        /// <summary>The selected option; the caption shows its text.</summary>
        public int value
        {
            get { return selected; }
            set
            {
                selected = value;
                captionText.text = options[value].text;
            }
        }

        public void AddOptions(List<string> options)
        {
            foreach (string option in options)
            {
                this.options.Add(new OptionData { text = option });
            }
            value = selected;
        }
    }
}
