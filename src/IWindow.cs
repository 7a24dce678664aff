/*
 * Contract for UI windows: size, modality, type and id, plus show, close, their before-hooks and
 * initialization.
 */
using UnityEngine;

interface IWindow
{
        bool Modal{ get; set; }

        int WindowType{ get; set; }

        float Width{ get; }

        float Height{ get; }

        EWindowID WindowId{ get; set; }

        void Show ();

        void Close ();

        void BeforeShow ();

        void BeforeClose ();

        void InitWindow ();
}
