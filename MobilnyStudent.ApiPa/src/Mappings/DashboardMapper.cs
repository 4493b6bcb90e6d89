/*
 * Flattens one dashboard object into the model's four sections: finances, scholarship payments,
 * surveys and a course summary. List entries are handed to FinancesMapper, ScholarshipMapper and
 * PollsMapper, and the balance text goes to AmountStringToMoney.
 */
using System.Linq;
using CalvoTro.coreTest.MS.Dashboard;
using CalvoTro.coreTest.MS.Finances.Dto;
using CalvoTro.coreTest.MS.Pollings.Dto;
using CalvoTro.coreTest.MS.Schoolarship.Dto;
using MobilnyStudent.Core.Models.Dashboard;
using MobilnyStudent.Core.Models.Students.Finances;
using MobilnyStudent.Core.Models.Students.Scholarships;

namespace MobilnyStudent.ApiPa.Mappings
{
    public static class DashboardMapper
    {
        public static DashboardModel MapFrom(MsDashboardDto dto)
        {
            // Each nested object read here, such as ArrearsState.Summary, Schoolarship,
            // PollingsData and CourseOfStudy, must be non-null or a NullReferenceException is
            // thrown. The Select calls are deferred, so errors inside the per-item mappers surface
            // only when the model's lists are enumerated. BalanceString keeps the raw amount text
            // alongside the converted Balance, and the three averages reach the model as double
            // through explicit casts.
            return new DashboardModel
            {
                Finances = new DashboardFinances
                {
                    AccountNumber = dto.ArrearsState.AccountNumber,
                    BalanceString = dto.ArrearsState.Summary.Amount,
                    Balance = AmountStringToMoney.MapFrom(dto.ArrearsState.Summary.Amount),
                    Arrears = dto.ArrearsState.Arrears.Select(FinancesMapper.MapFrom),
                    AffectedStudsAccess = dto.ArrearsAffectedStuds,
                    IsOverLimit = dto.ArrearsIsOverLimit,
                    IsCloseToLimit = dto.ArrearsIsCloseToLimit,
                },

                Scholarships = new DashboardScholarships {
                    Payments = dto.Schoolarship.Payments.Select(
                        ScholarshipMapper.MapFrom
                    ),
                },
                Surveys = new DashboardSurveys {
                    Surveys = dto.PollingsData.Pollings.Select(PollsMapper.MapFrom),
                },
                CourseSummary = new DashboardCourseSummary {
                    Semester = dto.CourseOfStudy.Semestr,
                    Status = dto.CourseOfStudy.Status,
                    Year = dto.CourseOfStudy.Year,
                    AvgGradeTotal = (double) dto.CourseOfStudy.StudyAverage,
                    AvgGradeForPreviousSemester = (double) dto.CourseOfStudy.AveragePreviousSemester,
                    AvgGradeForCurrentSemester = (double) dto.CourseOfStudy.AverageCurrentSemester,
                },
            };
        }
    }
}
