/*
 * Models a switchable spotlight whose brightness flickers slightly. Update, called per frame,
 * rerolls a flicker factor every 0.05 seconds of game time; GetIntensity scales Intensity by it,
 * or returns zero when off.
 */
using System;
using Microsoft.Xna.Framework;

namespace WOWengine
{
    public class Flashlight
    {
        public bool IsOn { get; set; } = true;

        public float Range { get; set; } = 15.0f;
        public float InnerConeAngle { get; set; } = 15.0f;
        public float OuterConeAngle { get; set; } = 35.0f;

        public Vector3 Color { get; set; } = new Vector3(1.0f, 0.95f, 0.8f);
        public float Intensity { get; set; } = 1.5f;

        private float _flickerTimer = 0;
        private float _currentFlicker = 1.0f;
        private Random _random = new Random();

        public void Update(GameTime gameTime)
        {
            // While off, the flicker state freezes, so switching on resumes the last factor.
            if (!IsOn) return;

            _flickerTimer += (float)gameTime.ElapsedGameTime.TotalSeconds;
            if (_flickerTimer > 0.05f)
            {
                _flickerTimer = 0;
                // The factor spans 0.95 to just under 1.0; NextDouble 0.4 gives 0.97.
                _currentFlicker = 0.95f + (float)_random.NextDouble() * 0.05f;
            }
        }

        public float GetIntensity()
        {
            if (!IsOn) return 0f;
            return Intensity * _currentFlicker;
        }

        public void Toggle() => IsOn = !IsOn;
    }
}
