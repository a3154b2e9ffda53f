/*
 * Defines a parameterless query that returns a patient's read physical measurements, and the
 * record that holds them.
 */
using CyleZo.Api.DTO.v1;
using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.Models;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;
using System.Net.WebSockets;

namespace WelreNo.CyleZo.API.Queries;

/// <summary>
/// Query zwracający odczytane pomiary fizyczne pacjenta
/// </summary>
public record ExtractPhysicalMeasurement : IQuery<Result<ExtractPhysicalMeasurementResponse>>;

/// <summary>
/// Every property is nullable and settable, so a handler can fill in only the values it obtained
/// and leave the rest null instead of 0.
/// </summary>
public record class ExtractPhysicalMeasurementResponse
{
    public double? Height { get; set; }
    public double? Weight { get; set; }
    public double? BasalMetabolismRate { get; set; }
    /// <summary>
    /// SmmRankId is the one integer field; all the others are doubles.
    /// </summary>
    public int? SmmRankId { get; set; }
    public double? VisceralFatLevel { get; set; }
    public double? PercentBodyFat { get; set; }
    public double? PercentSkeletalMuscle { get; set; }
    public double? WHR { get; set; }
    public double? BodyFatInKg { get; set; }
    public double? FatFreeBodyWeightInKg { get; set; }
    public double? SkeletalMuscleMassInKg { get; set; }
    public double? BmiInKgPerMetersSquared { get; set; }
}
