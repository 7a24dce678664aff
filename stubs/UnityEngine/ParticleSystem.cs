// Stand-in for UnityEngine (ParticleSystem, its main module and particles): nothing is emitted or drawn;
// it keeps its settings, plays (a non-looping system stops after duration seconds) and holds the particles set on it.
using System;

namespace UnityEngine
{
    public enum ParticleSystemSimulationSpace { Custom = 2 }
    public enum ParticleSystemStopBehavior { StopEmittingAndClear = 0, StopEmitting = 1 }

    public sealed class ParticleSystem : Component
    {
        public bool loop;
        public float duration = 1, startRotation;
        public ParticleSystemSimulationSpace simulationSpace;
        public Transform customSimulationSpace;
        Particle[] alive = new Particle[0];
        bool playing, active;
        float playedAt;

        public struct Particle { public Vector3 velocity; }

        /// <summary>Like Unity's, a handle on the system's settings.</summary>
        public struct MainModule
        {
            readonly ParticleSystem p;
            internal MainModule(ParticleSystem p) { this.p = p; }
            public bool loop { get { return p.loop; } set { p.loop = value; } }
            public float startRotation { get { return p.startRotation; } set { p.startRotation = value; } }
            public ParticleSystemSimulationSpace simulationSpace { get { return p.simulationSpace; } set { p.simulationSpace = value; } }
            public Transform customSimulationSpace { get { return p.customSimulationSpace; } set { p.customSimulationSpace = value; } }
        }

        public MainModule main { get { return new MainModule(this); } }
        public bool isPlaying { get { return playing && (loop || Time.time - playedAt < duration); } }

        // As in Unity with play on awake (the default), it plays each time its object becomes active.
        internal void Activate(bool now) { if (now && !active) { playing = true; playedAt = Time.time; } active = now; }
        public void Play() { foreach (var s in Tree()) { s.playing = true; s.playedAt = Time.time; } }
        public void Stop() { Stop(true, ParticleSystemStopBehavior.StopEmitting); }
        public void Stop(bool withChildren, ParticleSystemStopBehavior stopBehavior)
        {
            foreach (var s in withChildren ? Tree() : new[] { this })
            {
                s.playing = false;
                if (stopBehavior == ParticleSystemStopBehavior.StopEmittingAndClear) s.alive = new Particle[0];
            }
        }

        public int GetParticles(Particle[] particles)
        {
            int n = Math.Min(particles.Length, alive.Length);
            Array.Copy(alive, particles, n);
            return n;
        }
        public void SetParticles(Particle[] particles, int size) { alive = particles[..size]; }

        ParticleSystem[] Tree() { return gameObject.GetComponentsInChildren<ParticleSystem>(); }
    }
}
