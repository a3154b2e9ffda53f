/*
 * Holds a single directory path with a fixed absolute default.
 */
using System;

namespace WelreNo.CyleZo.API.Options;

public class TrainingStorageOptions {
    public String Directory { get; set; } = "/var/local/welreno/exo-clinic-backend/trainings/";
}
