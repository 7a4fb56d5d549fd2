/*
 * Shows a name on a toggle, reports its id through the Init callback when switched on, and
 * re-ticks itself if the user unticks it; only NotChoose turns it off.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

namespace UI
{
    public class ProfileElement : MonoBehaviour
    {
        public string Name { get; set; }
        [SerializeField] private Toggle toggle;
        [SerializeField] private TextMeshProUGUI text;
        private int id;

        private event IsChosen isChosen;

        public delegate void IsChosen(int id);

        /// <summary>
        /// Must run before the toggle changes, since Choose calls the callback without a null
        /// check.
        /// </summary>
        public void Init(string name, int id, IsChosen isChosen)
        {
            this.isChosen = isChosen;
            toggle.onValueChanged.AddListener((_) => Choose());
            text.text = name;
            Name = name;
            this.id = id;
        }

        private bool isOn = true;

        private void Choose()
        {
            if (toggle.isOn)
            {
                isChosen(id);
                isOn = true;
                return;
            }

            // Re-ticking raises onValueChanged again, so Choose re-enters and fires the callback
            // once more.
            if (isOn)
            {
                toggle.isOn = true;
            }
        }

        public void NotChoose()
        {
            // Cleared first so the Choose call raised by unticking leaves the toggle off.
            isOn = false;
            toggle.isOn = false;
        }
    }
}
